/*
 * Supplies layout metrics for each view style. The classic style returns zero padding and zero
 * search control heights, while the office style reads its padding from the skin and scales fixed
 * search control heights.
 */
using System.Windows.Forms;
namespace DevExpress.XtraVerticalGrid.ViewInfo {
	using DevExpress.Skins;
	using DevExpress.Utils;
	public abstract class Preferences {
		private ISkinProvider provider;
		public Preferences(ISkinProvider provider) {
			this.provider = provider;
		}
		protected ISkinProvider Provider {
			get { return provider; }
		}
		public abstract Padding Padding { get; }
		public abstract int MinHeightSearchControl { get; }
		public abstract int MaxHeightSearchControl { get; }
	}
	public class ClassicViewPreferences : Preferences {
		private Padding padding;
		public ClassicViewPreferences(ISkinProvider provider)
			: base(provider) {
			this.padding = new Padding(0);
		}
		public override Padding Padding {
			get { return padding; }
		}
		public override int MinHeightSearchControl {
			get { return 0; }
		}
		public override int MaxHeightSearchControl {
			get { return  0; }
		}
	}
	public class OfficeViewPreferences : Preferences {
		public OfficeViewPreferences(ISkinProvider provider)
			: base(provider) {
		}
		public override Padding Padding {
			get {
				// Reads the skin's Padding property; if it is absent or of another type, the
				// virtual default of zero padding is used.
				SkinPaddingEdges edges = VGridSkins.GetSkin(Provider).Properties["Padding"] as SkinPaddingEdges;
				if (edges == null)
					return GetDefaultPadding();
				return edges.ToPadding();
			}
		}
		protected virtual Padding GetDefaultPadding() {
			return new Padding(0);
		}
		public override int MinHeightSearchControl {
			// The fixed heights of 20 and 26 pass through ScaleUtils.ScaleValue, so they are
			// scaled values rather than raw pixel counts.
			get { return ScaleUtils.ScaleValue(20); }
		}
		public override int MaxHeightSearchControl {
			get { return ScaleUtils.ScaleValue(26); }
		}
	}
}
