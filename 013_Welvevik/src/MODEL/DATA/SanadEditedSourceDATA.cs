/*
 * Holds the source side of an edited Sanad: header values, merge and atf numbers, the editing
 * user, PC name, date and time, plus its detail lines and checks. Its members match
 * SanadEditedDestDATA, except that it adds EditedByPcName and has no link to a dest record. Both
 * lists are made empty on first read, and assigning null resets them to a fresh empty list on the
 * next read.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
	public class SanadEditedSourceDATA
	{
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
		public DateTime MergeSanad_Date { get; set; }
		public int VasetehId { get; set; }
		public int AtfNumber { get; set; }
		/// <summary>
		/// EditedDate and EditedTime are separate, and the time is a string that nothing here
		/// parses.
		/// </summary>
		public DateTime EditedDate { get; set; }
		public string EditedTime { get; set; }
		public int EditeByUser { get; set; }
        public string EditedByPcName { get; set; }
        private List<SanadDetailEditedSourceDATA> _theSanadDetailEditedSource;
		public List<SanadDetailEditedSourceDATA> TheSanadDetailEditedSource
		{
			get
			{
				if (_theSanadDetailEditedSource == null)
				{ _theSanadDetailEditedSource = new List<SanadDetailEditedSourceDATA>(); }
				return _theSanadDetailEditedSource;
			}
			set { _theSanadDetailEditedSource = value; }
		}
		private List<CheckEditedSourceDATA> _theCheckEditedSource;

		public List<CheckEditedSourceDATA> TheCheckEditedSource
		{
			get
			{
				if (_theCheckEditedSource == null)
				{ _theCheckEditedSource = new List<CheckEditedSourceDATA>(); }
				return _theCheckEditedSource;
			}
			set { _theCheckEditedSource = value; }
		}
  }
}
