/*
 * Holds the dest side of an edited Sanad: the header values, merge and atf numbers, who edited it
 * and when, plus its detail lines and checks. SanadEditedSourceId links it to the matching
 * SanadEditedSourceDATA. The two lists are created on first read, so adding to them works on a new
 * instance.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
	public class SanadEditedDestDATA
	{
		public int SanadEditedDestId { get; set; }
		public int SanadEditedSourceId { get; set; }
		public int SanadId { get; set; }
		public int SanadNumber1 { get; set; }
		public int SanadNumber2 { get; set; }
		public DateTime SanadDate { get; set; }
		public string Comment { get; set; }
		public bool End_Save { get; set; }
		public bool SaveFromInvoice { get; set; }
		public bool SaveFromAuto { get; set; }
		public int UserId { get; set; }
		public int StatusId { get; set; }
		public int SanadType { get; set; }
		public string SanadTime { get; set; }
		public int MergeSanad_Number { get; set; }
		/// <summary>
		/// An unset DateTime auto-property holds DateTime.MinValue, so a record with no merge has
		/// MergeSanad_Date at that value rather than null.
		/// </summary>
		public DateTime MergeSanad_Date { get; set; }
		public int VasetehId { get; set; }
		public int AtfNumber { get; set; }
		public DateTime EditedDate { get; set; }
		public string EditedTime { get; set; }
		public int EditeByUser { get; set; }
        private List<SanadDetailEditedDestDATA> _theSanadDetailEditedDest;
		public List<SanadDetailEditedDestDATA> TheSanadDetailEditedDest
		{
			get
			{
				if (_theSanadDetailEditedDest == null)
				{ _theSanadDetailEditedDest = new List<SanadDetailEditedDestDATA>(); }
				return _theSanadDetailEditedDest;
			}
			set { _theSanadDetailEditedDest = value; }
		}
		private List<CheckEditedDestDATA> _theCheckEditedDest;

		public List<CheckEditedDestDATA> TheCheckEditedDest
		{
			get
			{
				if (_theCheckEditedDest == null)
				{ _theCheckEditedDest = new List<CheckEditedDestDATA>(); }
				return _theCheckEditedDest;
			}
			set { _theCheckEditedDest = value; }
		}
  }
}
