/*
 * Holds one Erja record: the EdariReportId it belongs to, its own EdariReportErjaToKarmandId, a
 * FullName, Erja day, time and date, an ErjaNumber, a description, Sabt day, time and date and a
 * UserName. Day and time are strings stored beside a DateTime and are never reconciled. Every
 * property is a plain get/set.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

namespace Welvevik.MODEL.DTO
{
    public  class EdariReportErjaToKarmandDTO
    {
        #region EdariReportErjaToKarmand Fields

        /// <summary>
        /// EdariReportId links this row back to an EdariReportDTO; its own id is what
        /// EdariReportErjaPasokhDTO refers to.
        /// </summary>
        private int _EdariReportId;
        private int _EdariReportErjaToKarmandId;
	    private string _FullName;
	    /// <summary>
	    /// ErjaDay and ErjaTime are text; ErjaDate is a DateTime that reads DateTime.MinValue when
	    /// unset.
	    /// </summary>
	    private string _ErjaDay;
	    private string _ErjaTime;
	    private DateTime _ErjaDate;
	    /// <summary>
	    /// ErjaNumber is an int kept separate from the record id.
	    /// </summary>
	    private int _ErjaNumber;
	    private string _Description;
	    private string _SabtDay;
	    private string _SabtTime;
	    private DateTime _SabtDate;
	    private string _UserName;
        #endregion EdariReportErjaToKarmand Fields


        #region EdariReportErjaToKarmand Public Properties

        public int EdariReportId
        {
            get { return _EdariReportId; }
            set { _EdariReportId = value; }

        }

        public int EdariReportErjaToKarmandId
        {
           get { return _EdariReportErjaToKarmandId; }
           set { _EdariReportErjaToKarmandId = value; }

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

        public int ErjaNumber
        {
           get { return _ErjaNumber; }
           set { _ErjaNumber = value; }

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

        #endregion EdariReportErjaToKarmand Public Properties
    }


    
}
