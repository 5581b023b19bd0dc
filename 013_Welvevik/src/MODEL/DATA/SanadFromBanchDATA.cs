/*
 * Holds a Sanad that came from a branch, plus its detail lines. It carries the branch serial, the
 * invoice id, a comment, a date and time, a sent flag, a timestamp array, a free Flag string and
 * the id the Sanad has in Markaz. The detail list is created on first read, so it never reads as
 * null.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
	public class SanadFromBanchDATA
	{
		private int _SanadFromBanchId;

		public int SanadFromBanchId
		{
			get { return _SanadFromBanchId; }
			set { _SanadFromBanchId = value; }
		}

		private string _BranchSerial;

		public string BranchSerial
		{
			get { return _BranchSerial; }
			set { _BranchSerial = value; }
		}

		private int _InvoiceId;

		public int InvoiceId
		{
			get { return _InvoiceId; }
			set { _InvoiceId = value; }
		}

		private string _Comment;

		public string Comment
		{
			get { return _Comment; }
			set { _Comment = value; }
		}

		private DateTime _SanadDate;

		public DateTime SanadDate
		{
			get { return _SanadDate; }
			set { _SanadDate = value; }
		}

		private string _SanadTime;

		public string SanadTime
		{
			get { return _SanadTime; }
			set { _SanadTime = value; }
		}

		/// <summary>
		/// IsSend starts false on a new instance, since bool fields default to false.
		/// </summary>
		private bool _IsSend;

		public bool IsSend
		{
			get { return _IsSend; }
			set { _IsSend = value; }
		}

		private byte[] _myTimeStamp;

		public byte[] MyTimeStamp
		{
			get { return _myTimeStamp; }
			set { _myTimeStamp = value; }
		}

		private IList<SanadDetailFromBanchDATA> _theSanadDetailFromBanch;

		public IList<SanadDetailFromBanchDATA> TheSanadDetailFromBanch
		{
			get
			{
				if (_theSanadDetailFromBanch == null)
				{
					_theSanadDetailFromBanch = new List<SanadDetailFromBanchDATA>();
				}
				return _theSanadDetailFromBanch;
			}
			set { _theSanadDetailFromBanch = value; }
		}

		private string _Flag;

		public string Flag
		{
			get { return _Flag; }
			set { _Flag = value; }
		}

		/// <summary>
		/// SanadIdInMarkaz starts at 0 until set, and nothing here ties it to SanadFromBanchId.
		/// </summary>
		private int _SanadIdInMarkaz;

		public int SanadIdInMarkaz
		{
			get { return _SanadIdInMarkaz; }
			set { _SanadIdInMarkaz = value; }
		}

	}

}
