/*
 * Same shape as SpeedInvoiceVasetehDATA, but without SanadId and with long keys
 * SpeedInvoiceVasetehEditedDestId and SpeedInvoiceEditedDestId. Thevaseteh is created empty on
 * first read. Darsad_Porsant, Price and Value_Porsant are stored as given, with no calculation
 * between them.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class SpeedInvoiceVasetehEditedDestDATA
    {
        private long _SpeedInvoiceVasetehEditedDestId;
        private long _SpeedInvoiceEditedDestId;
        private int _VasetehId;
        private CustomerData _Thevaseteh;
        private decimal _Darsad_Porsant;
        private decimal _Price;
        private decimal _Value_Porsant;

        public long SpeedInvoiceVasetehEditedDestId { get => _SpeedInvoiceVasetehEditedDestId; set => _SpeedInvoiceVasetehEditedDestId = value; }
        public long SpeedInvoiceEditedDestId { get => _SpeedInvoiceEditedDestId; set => _SpeedInvoiceEditedDestId = value; }
        public int VasetehId { get => _VasetehId; set => _VasetehId = value; }

        /// <summary>
        /// Assigning null makes the next read return a fresh empty CustomerData, so the previously
        /// held object is no longer reachable through this property.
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
