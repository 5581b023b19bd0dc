/*
 * Holds one InvoiceVaseteh row: ids linking it to an invoice, a Sanad, a Vaseteh and a
 * SefareshCake, the Porsant percentage, the price and the Porsant value, plus a related
 * CustomerData and SarfaslDATA. The four reference-typed properties fill in a default on first
 * read, so their getters never return null.
 */
namespace Welvevik.MODEL.DATA
{
    public class InvoiceVasetehDATA
    {
        private CustomerData _Thevaseteh;
        private string _CommentLinePlus;
        private string _HazinehSarfaslCode;
        private SarfaslDATA _theHazinehSarfasl;


        public int InvoiceVasetehId { get; set; }
        public int InvoiceId { get; set; }
        public int SanadId { get; set; }
        public int VasetehId { get; set; }
        /// <summary>
        /// Reading Thevaseteh when nothing was assigned creates an empty CustomerData and keeps it,
        /// so later reads return that same object. VasetehId is not linked to it and is not updated
        /// when it changes.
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
        /// <summary>
        /// Darsad_Porsant, Price and Value_Porsant are stored independently; no property here
        /// computes Value_Porsant from the other two.
        /// </summary>
        public decimal Darsad_Porsant { get; set; }
        public decimal Price { get; set; }
        public decimal Value_Porsant { get; set; }
        public string CommentLinePlus
        {
            get
            {
                if(_CommentLinePlus == null)
                {
                    _CommentLinePlus = "";
                }
                return _CommentLinePlus;
            }

            set => _CommentLinePlus = value;
        }
        /// <summary>
        /// Unlike CommentLinePlus, this getter also replaces an empty string, storing the fixed
        /// code 6010008 in the field. The property therefore never reads back as null or empty:
        /// assigning "" and then reading returns 6010008.
        /// </summary>
        public string HazinehSarfaslCode
        {
            get
            {
                if(_HazinehSarfaslCode == null || _HazinehSarfaslCode == "")
                {
                    _HazinehSarfaslCode = "6010008";
                }
                return _HazinehSarfaslCode;
            }

            set => _HazinehSarfaslCode = value;
        }
        public SarfaslDATA TheHazinehSarfasl
        {
            get
            {
                if (_theHazinehSarfasl == null)
                {
                    _theHazinehSarfasl = new SarfaslDATA();

                }
                return _theHazinehSarfasl;
            }

            set => _theHazinehSarfasl = value;
        }
        public int SefareshCakeId { get; set; }
    }
}
