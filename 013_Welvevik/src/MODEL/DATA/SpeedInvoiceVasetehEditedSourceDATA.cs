/*
 * Vaseteh data reached from SpeedInvoiceEditedSourceDATA through its TheSpeedInvoiceVaseteh
 * property, with a long SpeedInvoiceEditedSourceId matching that parent's key. The parent does not
 * fill this id when the object is assigned, so callers set it themselves. Thevaseteh is created on
 * first read, and the three amounts are stored independently.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class SpeedInvoiceVasetehEditedSourceDATA
    {
        /// <summary>
        /// The key is named SpeedInvoiceVasetehEditedSource, without the Id suffix used by the
        /// sibling classes; code matching properties by name has to use this exact spelling.
        /// </summary>
        private long _SpeedInvoiceVasetehEditedSource;
        private long _SpeedInvoiceEditedSourceId;
        private int _VasetehId;
        private CustomerData _Thevaseteh;
        private decimal _Darsad_Porsant;
        private decimal _Price;
        private decimal _Value_Porsant;

        public long SpeedInvoiceVasetehEditedSource { get => _SpeedInvoiceVasetehEditedSource; set => _SpeedInvoiceVasetehEditedSource = value; }
        public long SpeedInvoiceEditedSourceId { get => _SpeedInvoiceEditedSourceId; set => _SpeedInvoiceEditedSourceId = value; }
        public int VasetehId { get => _VasetehId; set => _VasetehId = value; }

        /// <summary>
        /// Created on first read when null, like the other navigation getters in these classes.
        /// </summary>
        public CustomerData Thevaseteh
        {
            get
            {
                if (_Thevaseteh == null)
                {
                    _Thevaseteh = new CustomerData();
                }
                return _Thevaseteh;
            }
            set => _Thevaseteh = value;
        }
        public decimal Darsad_Porsant { get => _Darsad_Porsant; set => _Darsad_Porsant = value; }
        public decimal Price { get => _Price; set => _Price = value; }
        public decimal Value_Porsant { get => _Value_Porsant; set => _Value_Porsant = value; }
    }
}
