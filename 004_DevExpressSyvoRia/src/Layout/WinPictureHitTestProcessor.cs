/*
 * Hit-tests a picture using the shared shape hit-test base, laying the picture out at the given
 * bounds through the spreadsheet shapes painter with no extra transform.
 */
using DevExpress.Office.Drawing;
using DevExpress.SyvoRia.Model;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace DevExpress.SyvoRia.Layout {
	#region WinPictureHitTestProcessor
	public class WinPictureHitTestProcessor : WinShapeHitTestProcessorBase<Picture> {
		public WinPictureHitTestProcessor(Picture picture, Rectangle bounds) : base(picture, bounds) {
		}
		protected override IShapeLayoutInfo CreateLayout(Picture picture, Rectangle bounds) {
			return SpreadsheetShapesPainter.CreateLayout(picture, bounds, (Matrix)null, false);
		}
	}
	#endregion
}
