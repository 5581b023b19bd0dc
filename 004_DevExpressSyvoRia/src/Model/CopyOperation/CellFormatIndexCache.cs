/*
 * Maps a pair of source format index and old target format index to the new target format index
 * chosen for it, so each distinct pair during a copy is converted only once.
 * TryGetTargetFormatIndex first checks the last key that was found or registered, then the
 * dictionary. Register adds a pair and makes it the new last key. Dictionary.Add throws if the
 * same pair is registered twice, so callers try first and register only on a miss.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.SyvoRia.Model.CopyOperation {
	public class CellFormatIndexCache {
		readonly Dictionary<Key, int> cache = new Dictionary<Key, int>();
		Key lastKey;
		/// <summary>
		/// Int32.MinValue means nothing has been found or registered yet, so the one-entry shortcut
		/// stays off until the first hit or registration.
		/// </summary>
		int lastTargetFormatIndex = Int32.MinValue;
		internal int Count { get { return cache.Count; } }
		internal int LastTargetFormatIndex { get { return lastTargetFormatIndex; } }
		public bool TryGetTargetFormatIndex(int sourceFormatIndex, int oldTargetFormatIndex, out int newTargetFormatIndex) {
			Key key = new Key() { SourceFormatIndex = sourceFormatIndex, OldTargetFormatIndex = oldTargetFormatIndex };
			// Fast path for runs of cells that repeat the same pair. It avoids a dictionary
			// lookup.
			if(lastTargetFormatIndex != Int32.MinValue && key.Equals(lastKey)){
				newTargetFormatIndex = lastTargetFormatIndex;
				return true;
			}
			bool contains = cache.TryGetValue(key, out newTargetFormatIndex);
			if(contains) {
				lastTargetFormatIndex = newTargetFormatIndex;
				lastKey = key;
			} 
			return contains;
		}
		public void Register(int sourceFormatIndex, int oldTargetFormatIndex, int newTargetFormatIndex) {
			Key key = new Key() { SourceFormatIndex = sourceFormatIndex, OldTargetFormatIndex = oldTargetFormatIndex };
			cache.Add(key, newTargetFormatIndex);
			lastKey = key;
			lastTargetFormatIndex = newTargetFormatIndex;
		}
		struct Key : IEquatable<Key> {
			public int SourceFormatIndex;
			public int OldTargetFormatIndex;
			public override bool Equals(object obj) {
				if(!(obj is Key))
					return false;
				Key other = (Key)obj;
				return Equals(other);
			}
			public bool Equals(Key other) {
				return SourceFormatIndex == other.SourceFormatIndex && OldTargetFormatIndex == other.OldTargetFormatIndex;
			}
			public override int GetHashCode() {
				// Source index goes in the high bits and old target index in the low bits. For
				// example, source 3 and old target 5 give 0x30005, which is 196613. Equals still
				// compares both fields, so keys that collide here are still told apart.
				return (SourceFormatIndex << 16) | OldTargetFormatIndex;
			}
			public override string ToString() {
				return base.ToString();
			}
		}
	}
}
