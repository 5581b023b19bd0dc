/*
 * Carries one paper line: product id and name, a row number, two decimal dimensions, several
 * integer counts, four decimal price figures and a flag. All properties are plain pass-throughs to
 * private fields. The object stores whatever values it is given and computes nothing from them.
 */
namespace Welvevik.MODEL.DTO
{
    public class PrintingHouse_PRINTInvoice_SelectPaperDTO
    {
        private int _ProductId;
        /// <summary>
        /// _Radif is an int copied in and out as is. The class does not number rows itself, so
        /// duplicates or gaps appear whenever callers assign them.
        /// </summary>
        private int _Radif;
        private string _ProductName;
        private decimal _PaperTool;
        private decimal _PaperArz;
        /// <summary>
        /// The count fields _FewInSheet, _FewPaperInBand and _FewNeedBarg are ints, and nothing
        /// here rejects 0 or negative values.
        /// </summary>
        private int _FewInSheet;
        private decimal _BandiPrice;
        private int _FewPaperInBand;
        /// <summary>
        /// OnePaperBandiPrice, BandiPrice and the other price fields are stored separately. Setting
        /// one updates no other, so related figures agree only if the caller keeps them so.
        /// </summary>
        private decimal _OnePaperBandiPrice;
        private decimal _BargPrice;
        private int _FewNeedBarg;
        private decimal _PaperNeedPrice;

        /// <summary>
        /// _IsJeld defaults to false on a new object.
        /// </summary>
        private bool _IsJeld;

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        public int Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }

        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        public decimal PaperTool
        {
            get { return _PaperTool; }
            set { _PaperTool = value; }
        }

        public decimal PaperArz
        {
            get { return _PaperArz; }
            set { _PaperArz = value; }
        }

        public int FewInSheet
        {
            get { return _FewInSheet; }
            set { _FewInSheet = value; }
        }

        public decimal BandiPrice
        {
            get { return _BandiPrice; }
            set { _BandiPrice = value; }
        }

        public int FewPaperInBand
        {
            get { return _FewPaperInBand; }
            set { _FewPaperInBand = value; }
        }

        public decimal OnePaperBandiPrice
        {
            get { return _OnePaperBandiPrice; }
            set { _OnePaperBandiPrice = value; }
        }

        public decimal BargPrice
        {
            get { return _BargPrice; }
            set { _BargPrice = value; }
        }

        public int FewNeedBarg
        {
            get { return _FewNeedBarg; }
            set { _FewNeedBarg = value; }
        }

        public decimal PaperNeedPrice
        {
            get { return _PaperNeedPrice; }
            set { _PaperNeedPrice = value; }
        }

        public bool IsJeld
        {
            get { return _IsJeld; }
            set { _IsJeld = value; }
        }
    }
}
