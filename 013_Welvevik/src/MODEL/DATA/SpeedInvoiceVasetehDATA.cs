/*
 * Holds int keys SpeedInvoiceVasetehId, SpeedInvoiceId, SanadId and VasetehId, a CustomerData
 * object for the Vaseteh, and the Darsad_Porsant, Price and Value_Porsant amounts. The
 * CustomerData is created on first read, and none of the three amounts is computed from the
 * others, so Value_Porsant reads 0 until assigned.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class SpeedInvoiceVasetehDATA
    {
        private int _SpeedInvoiceVasetehId;
        private int _SpeedInvoiceId;
        private int _SanadId;
        private int _VasetehId;
        private CustomerData _Thevaseteh;
        private decimal _Darsad_Porsant;
        private decimal _Price;
        private decimal _Value_Porsant;

        public int SpeedInvoiceVasetehId { get => _SpeedInvoiceVasetehId; set => _SpeedInvoiceVasetehId = value; }
        public int SpeedInvoiceId { get => _SpeedInvoiceId; set => _SpeedInvoiceId = value; }
        public int SanadId { get => _SanadId; set => _SanadId = value; }
        public int VasetehId { get => _VasetehId; set => _VasetehId = value; }

        /// <summary>
        /// A null field yields a new stored CustomerData, so the getter never returns null;
        /// VasetehId is not copied from it.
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
