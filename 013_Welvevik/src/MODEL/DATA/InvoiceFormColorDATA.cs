/*
 * Stores one set of colour settings as a flag plus eight groups of red, green and blue integers
 * named F, K, Y, X, Z, Q, P and SD, each behind a property that only reads or writes its private
 * field. No property checks ranges or reacts to another, so the flag does not reset the channels,
 * and any int, including negatives or values above 255, is kept as given. A new instance starts
 * with the flag false and every channel 0.
 */
namespace Welvevik.MODEL.DATA
{
    public class InvoiceFormColorDATA
    {
        /// <summary>
        /// These fields are private because they have no modifier, and each is touched only by its
        /// own property, so a field and its property always hold the same value.
        /// </summary>
        bool _ChangeInvoiceFormColor;
        int _FColorR;
        int _FColorG;
        int _FColorB;
        int _KColorR;
        int _KColorG;
        int _KColorB;
        int _YColorR;
        int _YColorG;
        int _YColorB;
        int _XColorR;
        int _XColorG;
        int _XColorB;
        int _ZColorR;
        int _ZColorG;
        int _ZColorB;
        int _QColorR;
        int _QColorG;
        int _QColorB;
        int _PColorR;
        int _PColorG;
        int _PColorB;
        int _SDColorR;
        int _SDColorG;
        int _SDColorB;
        /// <summary>
        /// Defaults to false, and setting it leaves every channel value untouched.
        /// </summary>
        public bool ChangeInvoiceFormColor
        {
            get
            {
                return _ChangeInvoiceFormColor;
            }
            set
            {
                _ChangeInvoiceFormColor = value;
            }
        }
        /// <summary>
        /// FColorR, FColorG and FColorB are three independent ints, and changing one never adjusts
        /// the other two.
        /// </summary>
        public int FColorR
        {
            get
            {
                return _FColorR;
            }
            set
            {
                _FColorR = value;
            }
        }
        public int FColorG
        {
            get
            {
                return _FColorG;
            }
            set
            {
                _FColorG = value;
            }
        }
        public int FColorB
        {
            get
            {
                return _FColorB;
            }
            set
            {
                _FColorB = value;
            }
        }
        /// <summary>
        /// The K group follows the same pattern as F, and how its three values are combined into a
        /// colour is left to whatever caller reads them.
        /// </summary>
        public int KColorR
        {
            get
            {
                return _KColorR;
            }
            set
            {
                _KColorR = value;
            }
        }
        public int KColorG
        {
            get
            {
                return _KColorG;
            }
            set
            {
                _KColorG = value;
            }
        }
        public int KColorB
        {
            get
            {
                return _KColorB;
            }
            set
            {
                _KColorB = value;
            }
        }
        /// <summary>
        /// A channel left unassigned stays 0, so setting only YColorR to 200 leaves the Y group at
        /// 200, 0, 0.
        /// </summary>
        public int YColorR
        {
            get
            {
                return _YColorR;
            }
            set
            {
                _YColorR = value;
            }
        }
        public int YColorG
        {
            get
            {
                return _YColorG;
            }
            set
            {
                _YColorG = value;
            }
        }
        public int YColorB
        {
            get
            {
                return _YColorB;
            }
            set
            {
                _YColorB = value;
            }
        }
        /// <summary>
        /// X channel values are stored without clamping, so 300 or -5 comes back unchanged from the
        /// getter.
        /// </summary>
        public int XColorR
        {
            get
            {
                return _XColorR;
            }
            set
            {
                _XColorR = value;
            }
        }
        public int XColorG
        {
            get
            {
                return _XColorG;
            }
            set
            {
                _XColorG = value;
            }
        }
        public int XColorB
        {
            get
            {
                return _XColorB;
            }
            set
            {
                _XColorB = value;
            }
        }
        /// <summary>
        /// The Z group is another pass-through triple with no cross-check against the other groups.
        /// </summary>
        public int ZColorR
        {
            get
            {
                return _ZColorR;
            }
            set
            {
                _ZColorR = value;
            }
        }
        public int ZColorG
        {
            get
            {
                return _ZColorG;
            }
            set
            {
                _ZColorG = value;
            }
        }
        public int ZColorB
        {
            get
            {
                return _ZColorB;
            }
            set
            {
                _ZColorB = value;
            }
        }
        /// <summary>
        /// Each Q setter writes only its own field, so the group can be updated partially.
        /// </summary>
        public int QColorR
        {
            get
            {
                return _QColorR;
            }
            set
            {
                _QColorR = value;
            }
        }
        public int QColorG
        {
            get
            {
                return _QColorG;
            }
            set
            {
                _QColorG = value;
            }
        }
        public int QColorB
        {
            get
            {
                return _QColorB;
            }
            set
            {
                _QColorB = value;
            }
        }
        /// <summary>
        /// The P group channels are stored and returned exactly as assigned.
        /// </summary>
        public int PColorR
        {
            get
            {
                return _PColorR;
            }
            set
            {
                _PColorR = value;
            }
        }
        public int PColorG
        {
            get
            {
                return _PColorG;
            }
            set
            {
                _PColorG = value;
            }
        }
        public int PColorB
        {
            get
            {
                return _PColorB;
            }
            set
            {
                _PColorB = value;
            }
        }
        /// <summary>
        /// The SD group closes the set, and like the rest its three channels have no link to
        /// ChangeInvoiceFormColor.
        /// </summary>
        public int SDColorR
        {
            get
            {
                return _SDColorR;
            }
            set
            {
                _SDColorR = value;
            }
        }
        public int SDColorG
        {
            get
            {
                return _SDColorG;
            }
            set
            {
                _SDColorG = value;
            }
        }
        public int SDColorB
        {
            get
            {
                return _SDColorB;
            }
            set
            {
                _SDColorB = value;
            }
        }
    }
}
