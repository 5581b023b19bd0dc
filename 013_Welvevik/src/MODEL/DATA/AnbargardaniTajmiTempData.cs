/*
 * Holds one flat row that combines a PcName string with product grouping, codes, name, unit name
 * and the two decimals Exist and Shomaresh. Every property is a plain get/set over a private
 * field, with no validation and no derived values.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class AnbargardaniTajmiTempDATA
    {
        private Int32 _AnbargardaniTajmiTempId;
        /// <summary>
        /// PcName is a free string next to the row's own id. Nothing in the class constrains it, so
        /// rows with different PcName values can share the same ProductId.
        /// </summary>
        private String _PcName;
        private Int32 _ProductId;
        private String _ProductMainGroupName;
        private String _ProductSubGroupName;
        private String _ProductCode;
        private String _ProductFanniCode;
        private String _ProductName;
        /// <summary>
        /// The main group, sub group and unit are kept as names rather than ids. The row therefore
        /// carries display text, and no lookup happens here.
        /// </summary>
        private String _UOMName;
        private Decimal _Exist;
        private Decimal _Shomaresh;
        public Int32 AnbargardaniTajmiTempId
        {
            get { return _AnbargardaniTajmiTempId; }
            set { _AnbargardaniTajmiTempId = value; }
        }

        public String PcName
        {
            get { return _PcName; }
            set { _PcName = value; }
        }

        public Int32 ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        
        public String ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        public String ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        public String ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public String ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }

        public String ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        public Decimal Exist
        {
            get { return _Exist; }
            set { _Exist = value; }
        }

        public Decimal Shomaresh
        {
            get { return _Shomaresh; }
            set { _Shomaresh = value; }
        }

        public String UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }

    }
}
