/*
 * Holds one Pasokh record: the EdariReportErjaToKarmandId it belongs to, its own
 * EdariReportErjaPasokhId, the Pasokh text, Pasokh day, time and date, a PasokhNumber, a
 * description, Sabt day, time and date and a UserName. Each moment is stored as a day string, a
 * time string and a DateTime with no link between them. All properties are plain get/set.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

namespace Welvevik.MODEL.DTO
{
    public  class EdariReportErjaPasokhDTO
    {
        #region EdariReportErjaPasokh Fields

        /// <summary>
        /// This id ties the Pasokh to a row of EdariReportErjaToKarmandDTO, which carries the same
        /// id name.
        /// </summary>
        private int _EdariReportErjaToKarmandId;
	    private int _EdariReportErjaPasokhId;
	    private string _Pasokh;
	    /// <summary>
	    /// PasokhDay and PasokhTime are strings beside PasokhDate; none is derived from another.
	    /// </summary>
	    private string _PasokhDay;
	    private string _PasokhTime;
	    private DateTime _PasokhDate;
	    /// <summary>
	    /// PasokhNumber is an int defaulting to 0, kept apart from the Pasokh id.
	    /// </summary>
	    private int _PasokhNumber;
	    private string _Description;
	    private string _SabtDay;
	    private string _SabtTime;
	    /// <summary>
	    /// An unset SabtDate reads DateTime.MinValue.
	    /// </summary>
	    private DateTime _SabtDate;
	    private string _UserName;
        #endregion EdariReportErjaPasokh Fields


        #region EdariReportErjaPasokh Public Properties
        public int EdariReportErjaToKarmandId
        {
           get { return _EdariReportErjaToKarmandId; }
           set { _EdariReportErjaToKarmandId = value; }

        }

        public int EdariReportErjaPasokhId
        {
           get { return _EdariReportErjaPasokhId; }
           set { _EdariReportErjaPasokhId = value; }

        }

        public string Pasokh
        {
           get { return _Pasokh; }
           set { _Pasokh = value; }

        }

        public string PasokhDay
        {
           get { return _PasokhDay; }
           set { _PasokhDay = value; }

        }

        public string PasokhTime
        {
           get { return _PasokhTime; }
           set { _PasokhTime = value; }

        }

        public DateTime PasokhDate
        {
           get { return _PasokhDate; }
           set { _PasokhDate = value; }

        }

        public int PasokhNumber
        {
           get { return _PasokhNumber; }
           set { _PasokhNumber = value; }

        }

        public string Description
        {
           get { return _Description; }
           set { _Description = value; }

        }

        public string SabtDay
        {
           get { return _SabtDay; }
           set { _SabtDay = value; }

        }

        public string SabtTime
        {
           get { return _SabtTime; }
           set { _SabtTime = value; }

        }

        public DateTime SabtDate
        {
           get { return _SabtDate; }
           set { _SabtDate = value; }

        }

        public string UserName
        {
           get { return _UserName; }
           set { _UserName = value; }

        }

        #endregion EdariReportErjaPasokh Public Properties
    }


    
}
