/*
 * Holds one adjustment record as plain fields: its own id, a type id, a SarfaslId, two name
 * strings, a percent flag, a decimal base value and a byte array, plus two related objects. The
 * two related-object getters create an empty object on first read, so callers can set nested
 * properties without checking for null. The id fields are stored on their own, and nothing here
 * keeps them equal to the ids inside the related objects.
 */
namespace Welvevik.MODEL.DATA
{
    public class AdjustmentDATA 
    {
        private int _AdjustmentId;
        private int _AdjustmentTypeId;
        /// <summary>
        /// Stays null until the getter or setter is used; the getter replaces null with a new empty
        /// object.
        /// </summary>
        private AdjustmentTypeDATA _theAdjusmentType;
        private int _SarfaslId;
        private SarfaslDATA _theSarfasl;
        private string _AdjustmentName;
        private string _AdjustmentAliasName;
        private bool _IsPercent;
        /// <summary>
        /// A plain decimal; nothing here limits its range or checks it against IsPercent.
        /// </summary>
        private decimal _BaseValue;
        /// <summary>
        /// Stores the array reference it is given, so later changes to that array show through
        /// MyTimeStamp.
        /// </summary>
        private byte[] _myTimeStamp;

        public int AdjustmentId
        {
            get { return _AdjustmentId; }
            set { _AdjustmentId = value; }
        }

        public int AdjustmentTypeId
        {
            get { return _AdjustmentTypeId; }
            set { _AdjustmentTypeId = value; }
        }

        public AdjustmentTypeDATA theAdjusmentType
        {
            get
            {
                if (_theAdjusmentType == null)
                {
                    _theAdjusmentType = new AdjustmentTypeDATA();
                }
                return _theAdjusmentType;
            }
            // Assigning null is allowed; the next read then creates a fresh empty object instead
            // of returning null.
            set { _theAdjusmentType = value; }
        }

        public int SarfaslId
        {
            get { return _SarfaslId; }
            set { _SarfaslId = value; }
        }

        public SarfaslDATA TheSarfasl
        {
            get
            {
                if (_theSarfasl == null)
                {
                    _theSarfasl = new SarfaslDATA();
                }
                return _theSarfasl;
            }
            // Same rule as theAdjusmentType: a null value is replaced by a new empty object on the
            // next read.
            set { _theSarfasl = value; }
        }

        public string AdjustmentName
        {
            get { return _AdjustmentName; }
            set { _AdjustmentName = value; }
        }

        public string AdjustmentAliasName
        {
            get { return _AdjustmentAliasName; }
            set { _AdjustmentAliasName = value; }
        }

        /// <summary>
        /// Type Adjustment is Percent or Data
        /// </summary>
        public bool IsPercent
        {
            get { return _IsPercent; }
            set { _IsPercent = value; }
        }

        public decimal BaseValue
        {
            get { return _BaseValue; }
            set { _BaseValue = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }     
    }
}
