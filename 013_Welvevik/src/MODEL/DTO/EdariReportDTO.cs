/*
 * Holds one EdariReport: an id, the base name, a text Number and an int DaftarNumber, creation
 * day, time and date, a FullName, a Mozo name and description, then Sabt day, time and date with a
 * UserName. Each moment is split into a day string, a time string and a DateTime, and nothing here
 * keeps those parts consistent. No property validates or derives anything.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

namespace Welvevik.MODEL.DTO
{
    public  class EdariReportDTO
    {
        #region EdariReport Fields

        private int _EdariReportId;
	    private string _EdariReportBaseName;
	    /// <summary>
	    /// Number is text while DaftarNumber is an int, so only DaftarNumber sorts numerically.
	    /// </summary>
	    private string _Number;
	    private int _DaftarNumber;
	    /// <summary>
	    /// CreateDay and CreateTime are strings beside the CreateDate DateTime; all three are
	    /// stored separately.
	    /// </summary>
	    private string _CreateDay;
	    private string _CreateTime;
	    /// <summary>
	    /// An unset CreateDate reads DateTime.MinValue rather than null.
	    /// </summary>
	    private DateTime _CreateDate;
	    private string _FullName;
        private string _EdariReportMozoName;
        private string _Description;
	    /// <summary>
	    /// The Sabt trio repeats the Create layout for a second moment; its parts are also
	    /// independent and unchecked.
	    /// </summary>
	    private string _SabtDay;
	    private string _SabtTime;
	    private DateTime _SabtDate;
	    /// <summary>
	    /// UserName is plain text, null until set.
	    /// </summary>
	    private string _UserName;
        #endregion EdariReport Fields


        #region EdariReport Public Properties
        public int EdariReportId
        {
           get { return _EdariReportId; }
           set { _EdariReportId = value; }

        }

        public string EdariReportBaseName
        {
           get { return _EdariReportBaseName; }
           set { _EdariReportBaseName = value; }

        }

        public string Number
        {
           get { return _Number; }
           set { _Number = value; }

        }

        public int DaftarNumber
        {
           get { return _DaftarNumber; }
           set { _DaftarNumber = value; }

        }

        public string CreateDay
        {
           get { return _CreateDay; }
           set { _CreateDay = value; }

        }

        public string CreateTime
        {
           get { return _CreateTime; }
           set { _CreateTime = value; }

        }

        public DateTime CreateDate
        {
           get { return _CreateDate; }
           set { _CreateDate = value; }

        }

        public string FullName
        {
           get { return _FullName; }
           set { _FullName = value; }

        }

        public string EdariReportMozoName
        {
            get { return _EdariReportMozoName; }
            set { _EdariReportMozoName = value; }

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

        #endregion EdariReport Public Properties
    }


    
}
