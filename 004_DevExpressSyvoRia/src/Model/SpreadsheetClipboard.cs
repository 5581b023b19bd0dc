/*
 * Implements IClipboard by looking up an IClipboardProvider from the service provider on every
 * call rather than holding one. SetData builds one DataObject from each format the range data
 * offers and skips formats that return null.
 */
using DevExpress.SyvoRia;
using DevExpress.SyvoRia.Commands;
using System;
using System.Windows.Forms;
namespace DevExpress.SyvoRia.Model {
	public class SpreadsheetClipboard : IClipboard {
		System.IServiceProvider serviceProvider;
		public SpreadsheetClipboard(IServiceProvider serviceProvider) {
			this.serviceProvider = serviceProvider;
		}
		public bool IsDataAvailable(string format) {
			return ((IClipboardProvider)serviceProvider.GetService(typeof(IClipboardProvider))).ContainsData(format);
		}
		public void SetData(ICopiedRangeDataForClipboard dataProvider, CopiedRangeProvider copiedRangeProvider) {
			IDataObject dataObject = new DataObject();
			foreach (string format in dataProvider.DataFormatsForCopy) {
				object data = dataProvider.GetData(format, copiedRangeProvider);
				if (data != null)
					dataObject.SetData(format, data);
			}
			IClipboardProvider provider = (IClipboardProvider)serviceProvider.GetService(typeof(IClipboardProvider));
			provider.Clear();
			// The true argument is passed to the provider along with the object.
			provider.SetDataObject(dataObject, true);
		}
		public void Clear() {
			((IClipboardProvider)serviceProvider.GetService(typeof(IClipboardProvider))).Clear();
		}
		/// <summary>
		/// These members do nothing: no copied data is kept, and handlers added to the event are
		/// dropped.
		/// </summary>
		public void LeaveCopiedDataInClipboard() { }
		public event EventHandler ChangedOutside { add { } remove { } }
	}
}
