/*
 * Defines rectangle and point types with long coordinates, and a set of routing paths from which
 * the smallest item is taken repeatedly. RectangleL can't be changed from outside, PointL compares
 * by value, and the path set finds its minimum by scanning every item on each removal.
 */
using System.Collections.Generic;
namespace DevExpress.SyvoRia.Model {
	public class RectangleL {
		public long Left { get; private set; }
		public long Top { get; private set; }
		public long Right { get { return Left + Width; } }
		public long Bottom { get { return Top + Height; } }
		public long Width { get; private set; }
		public long Height { get; private set; }
		/// <summary>
		/// Right and Bottom are derived: left 5 with width 10 gives right 15.
		/// </summary>
		public RectangleL(long left, long top, long width, long height) {
			Left = left;
			Top = top;
			Width = width;
			Height = height;
		}
		/// <summary>
		/// Width and Height stay 0, so Right equals Left and Bottom equals Top.
		/// </summary>
		public RectangleL(PointL point) {
			Left = point.X;
			Top = point.Y;
		}
	}
	public class PointL : System.IEquatable<PointL> {
		public long X { get; set; }
		public long Y { get; set; }
		public PointL(long x, long y) {
			X = x;
			Y = y;
		}
		/// <summary>
		/// An object of a derived type never equals a PointL, because the runtime types must match
		/// exactly.
		/// </summary>
		public override bool Equals(object obj) {
			if(ReferenceEquals(null, obj)) {
				return false;
			}
			if(ReferenceEquals(this, obj)) {
				return true;
			}
			if(obj.GetType() != GetType()) {
				return false;
			}
			return Equals((PointL)obj);
		}
		public bool Equals(PointL other) {
			if(ReferenceEquals(null, other)) {
				return false;
			}
			if(ReferenceEquals(this, other)) {
				return true;
			}
			return X == other.X && Y == other.Y;
		}
		/// <summary>
		/// Equal X and Y give equal hashes; the multiply may overflow, which unchecked allows.
		/// </summary>
		public override int GetHashCode() {
			unchecked {
				return (X.GetHashCode() * 397) ^ Y.GetHashCode();
			}
		}
	}
	/// <summary>
	/// Items are held in a HashSet, so an item equal to one already present is not added again, and
	/// no order is kept between calls.
	/// </summary>
	class RoutingPathInfoSortedList {
		readonly HashSet<RoutingPathInfo> innerList;
		public RoutingPathInfoSortedList() {
			innerList = new HashSet<RoutingPathInfo>();
		}
		public int Count { get { return innerList.Count; } }
		public void Add(RoutingPathInfo value) {
			innerList.Add(value);
		}
		public bool Contains(RoutingPathInfo value) {
			return innerList.Contains(value);
		}
		/// <summary>
		/// Returns null when the set is empty. Otherwise it scans every item and replaces the
		/// current best only when CompareTo returns exactly -1, so among ties the first one seen
		/// wins. Each call takes time linear in Count.
		/// </summary>
		public RoutingPathInfo GetMinAndRemove() {
			if(Count == 0)
				return null;
			bool first = true;
			RoutingPathInfo result = null;
			foreach(RoutingPathInfo value in innerList) {
				if(first) {
					result = value;
					first = false;
				}
				else {
					if(value.CompareTo(result) == -1)
						result = value;
				}
			}
			innerList.Remove(result);
			return result;
		}
	}
}
