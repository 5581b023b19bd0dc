/*
 * Holds one product line with AnbarId, ProductId, Anbar name, code, name, a decimal Few and an int
 * Shenaseh. Each is a plain property over its own field.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductFromTextfileBarcodeDTO
    {
        private int _AnbarId;
        private int _ProductId;
        private string _AnbarName;
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// _Few is a decimal here, so fractional amounts fit, unlike the int Few in
        /// ProductEshantionDTO.
        /// </summary>
        private decimal _Few;
        /// <summary>
        /// _Shenaseh defaults to 0; the class neither checks nor assigns it.
        /// </summary>
        private int _Shenaseh;

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
       
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
       
        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }
       
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
       
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
       
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }
       
        public int Shenaseh
        {
            get { return _Shenaseh; }
            set { _Shenaseh = value; }
        }
    }
}
