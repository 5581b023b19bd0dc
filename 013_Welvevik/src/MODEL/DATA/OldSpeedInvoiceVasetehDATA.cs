/*
 * Holds one record that ties an old invoice, by its long OldSpeedInvoiceId, to a SanadId and a
 * VasetehId, with Darsad_Porsant, Price and Value_Porsant as decimals.
 */
namespace Welvevik.MODEL.DATA
{
    public class OldSpeedInvoiceVasetehDATA
    {
        private long _OldSpeedInvoiceVasetehId; public long OldSpeedInvoiceVasetehId { get { return _OldSpeedInvoiceVasetehId; } set { _OldSpeedInvoiceVasetehId = value; } }
        private long _OldSpeedInvoiceId; public long OldSpeedInvoiceId { get { return _OldSpeedInvoiceId; } set { _OldSpeedInvoiceId = value; } }
        private int _SanadId; public int SanadId { get { return _SanadId; } set { _SanadId = value; } }
        private int _VasetehId; public int VasetehId { get { return _VasetehId; } set { _VasetehId = value; } }
        private decimal _Darsad_Porsant; public decimal Darsad_Porsant { get { return _Darsad_Porsant; } set { _Darsad_Porsant = value; } }
        private decimal _Price; public decimal Price { get { return _Price; } set { _Price = value; } }
        /// <summary>
        /// Value_Porsant is stored, not computed; nothing here applies Darsad_Porsant to Price to
        /// derive it.
        /// </summary>
        private decimal _Value_Porsant; public decimal Value_Porsant { get { return _Value_Porsant; } set { _Value_Porsant = value; } }
    }
}
