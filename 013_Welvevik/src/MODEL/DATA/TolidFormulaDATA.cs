/*
 * Holds one formula header with all the lists attached to it: its item lines, nested formula
 * entries, Hazineh Sarfasl rows and two grid lists typed from the Welvevik.MODEL.DapperDATA
 * namespace. Each reference and each list is created empty on first read and cached, so none of
 * these properties returns null and callers can add to the lists directly. AnbarId, ProductId,
 * UOMId and UserId are stored apart from the matching objects, and this class does not keep them
 * in step. TypeLine reads 'T' until another character is set.
 */
using System.Collections.Generic;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.MODEL.DATA
{
    public class TolidFormulaDATA
    {
        private int _TolidFormulaId;
        public int TolidFormulaId
        {
            get { return _TolidFormulaId; }
            set { _TolidFormulaId = value; }
        }

        private int _AnbarId;
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        /// <summary>
        /// Lazy getter: a fresh empty AnbarDATA is created and kept when nothing is stored, so a
        /// null test on this property never detects a missing warehouse; use AnbarId instead.
        /// </summary>
        private AnbarDATA _theAnbar;
        public AnbarDATA TheAnbar
        {
            get
            {
                if (this._theAnbar == null)
                {
                    this._theAnbar = new AnbarDATA();
                }

                return this._theAnbar;
            }
            set
            {
                _theAnbar = value;
            }
        }

        private int _ProductId;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private ProductData _theProduct;
        public ProductData TheProduct
        {
            get
            {
                if (this._theProduct == null)
                {
                    this._theProduct = new ProductData();
                }

                return this._theProduct;
            }
            set
            {
                _theProduct = value;
            }
        }

        /// <summary>
        /// ProductCode is stored text, not derived from TheProduct.
        /// </summary>
        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private int _UOMId;
        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }

        private UOMData _theUOM;
        public UOMData TheUOM
        {
            get
            {
                if (this._theUOM == null)
                {
                    this._theUOM = new UOMData();
                }

                return this._theUOM;
            }
            set
            {
                _theUOM = value;
            }
        }

        private string _Comment;
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// TheUser follows the same lazy rule, so assigning null only makes the next read create a
        /// new empty UserDATA.
        /// </summary>
        private UserDATA _theUser;
        public UserDATA TheUser
        {
            get
            {
                if (this._theUser == null)
                {
                    this._theUser = new UserDATA();
                }

                return this._theUser;
            }
            set
            {
                _theUser = value;
            }
        }
        
        /// <summary>
        /// When no list is stored, a new List is created and kept, so item lines can be added
        /// without a null check first.
        /// </summary>
        private IList<TolidFormulaItemDATA> _theTolidFormulaItem;
        public IList<TolidFormulaItemDATA> TheTolidFormulaItem
        {
            get
            {

                if (this._theTolidFormulaItem == null)
                {
                    this._theTolidFormulaItem = new List<TolidFormulaItemDATA>();
                }

                return this._theTolidFormulaItem;
            }
            set
            {
                _theTolidFormulaItem = value;
            }
        }

        /// <summary>
        /// InvoiceDate and InvoiceTime are both strings, not DateTime. No date format or range is
        /// enforced here, and ordering by them compares text.
        /// </summary>
        private string _InvoiceTime;
        public string InvoiceTime
        {
            get { return _InvoiceTime; }
            set { _InvoiceTime = value; }
        }

        private string _InvoiceDate;
        public string InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }

        /// <summary>
        /// InvoiceType has no default in its getter, so it reads as the char value 0 until set.
        /// </summary>
        private char _InvoiceType;
        public char InvoiceType
        {
            get { return _InvoiceType; }
            set { _InvoiceType = value; }
        }

        private decimal _Few;
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        /// <summary>
        /// TypeLine treats the char value 0, the default for an unset char, as missing. Trace: on a
        /// new object the field is 0, so the first read stores 'T' and returns it. After setting
        /// 'P', a read returns 'P', and setting 0 again makes the next read return 'T'. Because the
        /// getter writes the field, 'T' is only stored once the property has been read.
        /// </summary>
        private char _TypeLine;
        public char TypeLine
        {
            get
            {
                if (_TypeLine == 0)
                {
                    _TypeLine = 'T';
                }
                return _TypeLine;
            }
            set { _TypeLine = value; }
        }

        /// <summary>
        /// Returns the stored array itself, not a copy.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }






        /// <summary>
        /// SubFormulList holds the nested TolidFormulInFormulaDATA entries and, like the other
        /// lists, is created empty on first read.
        /// </summary>
        private IList<TolidFormulInFormulaDATA> _SubFormulList;
        public IList<TolidFormulInFormulaDATA> SubFormulList
        {
            get
            {

                if (this._SubFormulList == null)
                {
                    this._SubFormulList = new List<TolidFormulInFormulaDATA>();
                }

                return this._SubFormulList;
            }
            set
            {
                _SubFormulList = value;
            }
        }

        private IList<TolidFormula_HazinehSarfaslDATA> _theTolidFormula_HazinehSarfasl;
        public IList<TolidFormula_HazinehSarfaslDATA> TheTolidFormula_HazinehSarfasl
        {
            get
            {
                if (this._theTolidFormula_HazinehSarfasl == null)
                {
                    this._theTolidFormula_HazinehSarfasl = new List<TolidFormula_HazinehSarfaslDATA>();
                }

                return this._theTolidFormula_HazinehSarfasl;
            }
            set
            {
                _theTolidFormula_HazinehSarfasl = value;
            }
        }


        /// <summary>
        /// The two grid lists are typed as List rather than IList, unlike the lists above, and they
        /// too are created empty when none is stored. Nothing here copies data between them and
        /// TheTolidFormulaItem or SubFormulList.
        /// </summary>
        private List<TolidFormulaItemGrid_DapperDATA> _theTolidFormulaItemGrid_Dapper;
        public List<TolidFormulaItemGrid_DapperDATA> TheTolidFormulaItemGrid_Dapper
        {
            get
            {
                if (this._theTolidFormulaItemGrid_Dapper == null)
                {
                    this._theTolidFormulaItemGrid_Dapper = new List<TolidFormulaItemGrid_DapperDATA>();
                }

                return this._theTolidFormulaItemGrid_Dapper;
            }
            set
            {
                _theTolidFormulaItemGrid_Dapper = value;
            }
        }

        private List<TolidFormulaItemFromFormulaGrid_DapperDATA> _theTolidFormulaItemFromFormulaGrid_Dapper;
        public List<TolidFormulaItemFromFormulaGrid_DapperDATA> TheTolidFormulaItemFromFormulaGrid_Dapper
        {
            get
            {
                if (this._theTolidFormulaItemFromFormulaGrid_Dapper == null)
                {
                    this._theTolidFormulaItemFromFormulaGrid_Dapper = new List<TolidFormulaItemFromFormulaGrid_DapperDATA>();
                }

                return this._theTolidFormulaItemFromFormulaGrid_Dapper;
            }
            set
            {
                _theTolidFormulaItemFromFormulaGrid_Dapper = value;
            }
        }

    }
}
