/*
 * Holds one EdariReportBase entry as a numeric id plus three text values: a name, a creator name
 * and a Mozo name. Every property is a plain get/set, so an unset entry reads id 0 with null text.
 */
using System.Runtime.InteropServices.ComTypes;

namespace Welvevik.MODEL.DTO
{
    public  class EdariReportBaseDTO
    {
        #region EdariReportBase Fields

        private int _EdariReportBaseId;
	    private string _EdariReportBaseName;
	    private string _EdariReportBaseCreatorName;
        /// <summary>
        /// The Mozo name is declared after the other fields and its property is placed last, after
        /// the creator name.
        /// </summary>
        private string _EdariReportBaseMozoName;
        #endregion EdariReportBase Fields


        #region EdariReportBase Public Properties
        public int EdariReportBaseId
        {
           get { return _EdariReportBaseId; }
           set { _EdariReportBaseId = value; }

        }

        public string EdariReportBaseName
        {
           get { return _EdariReportBaseName; }
           set { _EdariReportBaseName = value; }

        }

        public string EdariReportBaseCreatorName
        {
           get { return _EdariReportBaseCreatorName; }
           set { _EdariReportBaseCreatorName = value; }

        }

        public string EdariReportBaseMozoName
        {
            get { return _EdariReportBaseMozoName; }
            set { _EdariReportBaseMozoName = value; }

        }


        #endregion EdariReportBase Public Properties
    }


    
}
