/*
 * Models one Invoice_Tolid document with its child collections: Invoice_TolidItem rows,
 * Invoice_TolidInnerFormul entries, Invoice_TolidHazinehSarfasl rows and
 * Invoice_TolidItemGrid_DapperDATA rows. It also links AnbarDATA, ProductData, UOMData, UserDATA,
 * TolidFormulaDATA and SanadDATA objects. Scalars are plain pass-through properties, while every
 * object and collection property creates an empty instance on first read and keeps it, so those
 * getters never return null. Each link is stored twice, as an int id and as an object, and the
 * class does not keep the two in step.
 */
using Welvevik.MODEL.DapperDATA;
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class Invoice_TolidDATA
    {
        /// <summary>
        /// Every id field defaults to 0, and nothing here assigns or checks it; for example,
        /// setting TheAnbar leaves AnbarId as it was.
        /// </summary>
        private int _Invoice_TolidId;
        private int _AnbarId;
        private AnbarDATA _theAnbar;
        private int _ProductId;
        private ProductData _theProduct;
        private string _ProductCode;
        private int _UOMId;
        private UOMData _theUOM;
        /// <summary>
        /// InvoiceType is a char, so an instance that is never assigned one holds '\0'.
        /// </summary>
        private char _InvoiceType;
        private int _InvoiceNumber;
        private DateTime _InvoiceDate;
        private string _InvoiceTime;
        private decimal _Few;
        private decimal _Price;
        private string _Comment;
        private int _UserId;
        private UserDATA _theUser;
        /// <summary>
        /// Adding an Invoice_TolidItemDATA to this list does not set that item's Invoice_TolidId;
        /// the item keeps whatever parent id it already had.
        /// </summary>
        private IList<Invoice_TolidItemDATA> _theInvoice_TolidItem;
        /// <summary>
        /// MyTimeStamp is not lazily created like the other reference fields, so it reads as null
        /// until assigned. The setter stores the caller's array reference itself, so later changes
        /// to that array show through this property.
        /// </summary>
        private byte[] _myTimeStamp;
        private IList<Invoice_TolidInnerFormulDATA> _theInvoice_TolidInnerFormul;

        private int _TolidFormulaId;
        private TolidFormulaDATA _TheTolidFormula;

        private IList<Invoice_TolidHazinehSarfaslDATA> _theInvoice_TolidHazinehSarfasl;
        private int _SanadId;
        private SanadDATA _theSanad;
        private List<Invoice_TolidItemGrid_DapperDATA> _theInvoice_TolidItemGrid_Dapper;




        public int Invoice_TolidId { get => _Invoice_TolidId; set => _Invoice_TolidId = value; }
        public int AnbarId { get => _AnbarId; set => _AnbarId = value; }
        /// <summary>
        /// Every object and list property below follows this pattern: the first read on a null
        /// field stores a new default instance, and later reads return that same instance, so edits
        /// made through the getter stick. Because of this, testing TheAnbar for null can never show
        /// whether a real AnbarDATA was assigned.
        /// </summary>
        public AnbarDATA TheAnbar
        {
            get
            {
                if (_theAnbar == null)
                {
                    _theAnbar = new AnbarDATA();
                }
                return _theAnbar;
            }

            set => _theAnbar = value;
        }

        public int ProductId { get => _ProductId; set => _ProductId = value; }
        public ProductData TheProduct
        {
            get
            {
                if (_theProduct == null)
                {
                    _theProduct = new ProductData();
                }
                return _theProduct;
            }

            set => _theProduct = value;
        }

        public string ProductCode { get => _ProductCode; set => _ProductCode = value; }

        public int UOMId { get => _UOMId; set => _UOMId = value; }
        public UOMData TheUOM
        {
            get
            {
                if (_theUOM == null)
                {
                    _theUOM = new UOMData();
                }
                return _theUOM;
            }

            set => _theUOM = value;
        }

        public char InvoiceType { get => _InvoiceType; set => _InvoiceType = value; }
        public int InvoiceNumber { get => _InvoiceNumber; set => _InvoiceNumber = value; }
        public DateTime InvoiceDate { get => _InvoiceDate; set => _InvoiceDate = value; }
        public string InvoiceTime { get => _InvoiceTime; set => _InvoiceTime = value; }
        /// <summary>
        /// Few and Price are stored as given; nothing here derives Price from the items or checks
        /// that Few is positive.
        /// </summary>
        public decimal Few { get => _Few; set => _Few = value; }
        public decimal Price { get => _Price; set => _Price = value; }
        public string Comment { get => _Comment; set => _Comment = value; }
        public int UserId { get => _UserId; set => _UserId = value; }
        public UserDATA TheUser
        {
            get
            {
                if (_theUser == null)
                {
                    _theUser = new UserDATA();
                }
                return _theUser;
            }

            // Assigning null clears the field, and the next read builds a fresh empty UserDATA
            // rather than returning null.
            set => _theUser = value;
        }
        /// <summary>
        /// Example: on a new instance, TheInvoice_TolidItem.Add(item) first creates an empty List
        /// and then adds to it; a second read returns that same list with Count 1.
        /// </summary>
        public IList<Invoice_TolidItemDATA> TheInvoice_TolidItem
        {
            get
            {
                if (_theInvoice_TolidItem == null)
                {
                    _theInvoice_TolidItem = new List<Invoice_TolidItemDATA>();
                }
                return _theInvoice_TolidItem;
            }

            set => _theInvoice_TolidItem = value;
        }
        public byte[] MyTimeStamp { get => _myTimeStamp; set => _myTimeStamp = value; }
        public IList<Invoice_TolidInnerFormulDATA> TheInvoice_TolidInnerFormul
        {
            get
            {
                if (_theInvoice_TolidInnerFormul == null)
                {
                    _theInvoice_TolidInnerFormul = new List<Invoice_TolidInnerFormulDATA>();
                }
                return _theInvoice_TolidInnerFormul;
            }

            set => _theInvoice_TolidInnerFormul = value;
        }

        public int TolidFormulaId { get => _TolidFormulaId; set => _TolidFormulaId = value; }
        public TolidFormulaDATA TheTolidFormula
        {
            get
            {
                if (_TheTolidFormula == null)
                {
                    _TheTolidFormula = new TolidFormulaDATA();
                }
                return _TheTolidFormula;
            }

            set => _TheTolidFormula = value;
        }

        public IList<Invoice_TolidHazinehSarfaslDATA> TheInvoice_TolidHazinehSarfasl
        {
            get
            {
                if (_theInvoice_TolidHazinehSarfasl == null)
                {
                    _theInvoice_TolidHazinehSarfasl = new List<Invoice_TolidHazinehSarfaslDATA>();
                }
                return _theInvoice_TolidHazinehSarfasl;
            }

            set => _theInvoice_TolidHazinehSarfasl = value;
        }

        public int SanadId { get => _SanadId; set => _SanadId = value; }

        public SanadDATA TheSanad
        {
            get
            {
                if (_theSanad == null)
                {
                    _theSanad = new SanadDATA();

                }
                return _theSanad;
            }

            set => _theSanad = value;
        }

        /// <summary>
        /// This property is typed as List rather than IList like the other collections, so only a
        /// List&lt;Invoice_TolidItemGrid_DapperDATA&gt; or a subclass can be assigned. It is lazily
        /// created in the same way.
        /// </summary>
        public List<Invoice_TolidItemGrid_DapperDATA> TheInvoice_TolidItemGrid_Dapper
        {
            get
            {
                if (_theInvoice_TolidItemGrid_Dapper == null)
                {
                    _theInvoice_TolidItemGrid_Dapper = new List<Invoice_TolidItemGrid_DapperDATA>();
                }
                return _theInvoice_TolidItemGrid_Dapper;
            }

            set => _theInvoice_TolidItemGrid_Dapper = value;
        }
    }


}
