/*
 * Holds one selected Erja row: its id, EdariReportId, a KarmandId, FullName, Erja day, time and
 * date, and a description. Compared with EdariReportErjaToKarmandDTO it adds KarmandId but has no
 * ErjaNumber, Sabt fields or UserName, so mapping between them fills or drops those values.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

namespace Welvevik.MODEL.DTO
{
    public  class EdariReportErjaToKarmandSelectedDTO
    {
        #region EdariReportErjaToKarmandSelected Fields

        private int _EdariReportErjaToKarmandId;
	    private int _EdariReportId;
	    /// <summary>
	    /// KarmandId is an int defaulting to 0; only this class of the Erja holders carries it.
	    /// </summary>
	    private int _KarmandId;
	    private string _FullName;
	    /// <summary>
	    /// ErjaDay and ErjaTime are strings held apart from the ErjaDate DateTime, with no check
	    /// between them.
	    /// </summary>
	    private string _ErjaDay;
	    private string _ErjaTime;
	    private DateTime _ErjaDate;
	    private string _Description;
        #endregion EdariReportErjaToKarmandSelected Fields


        #region EdariReportErjaToKarmandSelected Public Properties
        public int EdariReportErjaToKarmandId
        {
           get { return _EdariReportErjaToKarmandId; }
           set { _EdariReportErjaToKarmandId = value; }

        }

        public int EdariReportId
        {
           get { return _EdariReportId; }
           set { _EdariReportId = value; }

        }

        public int KarmandId
        {
           get { return _KarmandId; }
           set { _KarmandId = value; }

        }

        public string FullName
        {
           get { return _FullName; }
           set { _FullName = value; }

        }

        public string ErjaDay
        {
           get { return _ErjaDay; }
           set { _ErjaDay = value; }

        }

        public string ErjaTime
        {
           get { return _ErjaTime; }
           set { _ErjaTime = value; }

        }

        public DateTime ErjaDate
        {
           get { return _ErjaDate; }
           set { _ErjaDate = value; }

        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }

        }
        #endregion EdariReportErjaToKarmandSelected Public Properties
    }


    
}
