/*
 * Combines a list, inherited from CollectionBase, with a separate dictionary that caches values
 * created lazily per key. Subclasses say how to build a value and whether caching is on.
 * GetCachedValue either returns the stored value or creates one, and the Clear overloads dispose
 * cached values that implement IDisposable. The list and the cache are kept apart, so adding to
 * one never fills the other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.XtraVerticalGrid.ViewInfo {
	using System.Windows.Forms;
	using DevExpress.Utils.Drawing;
	using DevExpress.XtraVerticalGrid.ViewInfo;
	using System.Collections.Generic;
	using DevExpress.XtraVerticalGrid.Painters;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraVerticalGrid.Rows;
	using DevExpress.Utils;
	public abstract class CachedCollection<TKey, TValue> : CollectionBase {
		Dictionary<TKey, TValue> cache;
		protected abstract TValue CreateValue(TKey key);
		protected abstract bool EnableCache { get; }
		public CachedCollection() {
			cache = new Dictionary<TKey, TValue>();
		}
		protected Dictionary<TKey, TValue> Cache {
			get { return cache; }
		}
		protected virtual Dictionary<TKey, TValue> CreateCache() {
			return new Dictionary<TKey, TValue>();
		}
		public bool HasCachedValue(TKey key) {
			return cache.ContainsKey(key);
		}
		/// <summary>
		/// With caching off, every call builds a fresh value and stores nothing, so HasCachedValue
		/// stays false for that key.
		/// </summary>
		public TValue GetCachedValue(TKey key) {
			TValue val;
			if(EnableCache && cache.TryGetValue(key, out val)) return val;
			val = CreateValue(key);
			if(EnableCache) cache[key] = val;
			return val;
		}
		/// <summary>
		/// Clear(false) empties only the list and keeps cached values alive; Clear(true) also
		/// disposes and drops every cached value.
		/// </summary>
		public void Clear(bool dispose) {
			base.Clear();
			if(!dispose) return;
			DestroyCache();
		}
		public void Clear(TKey key) { 
			// Disposes the value and drops its key, so a later lookup makes a new
			// object.
			if(Cache.ContainsKey(key)) { DestroyValue(Cache[key]); Cache.Remove(key); }
		}
		protected virtual void DestroyCache() {
			foreach(TValue value in cache.Values) {
				DestroyValue(value);
			}
			cache.Clear();
		}
		protected virtual void DestroyValue(TValue value) {
			IDisposable d = value as IDisposable;
			if(d == null) return;
			d.Dispose();
		}
	}
}
