/*
 * Holds sample-invoice print settings as fields behind properties; only PrintCustom has logic,
 * substituting 1 whenever its stored value is 0.
 */
namespace Welvevik.MODEL.DATA
{
    public class SampleInvoicePrintDATA
    {
        bool _UseSampleInvoice;

        /// <summary>
        /// Starts at 0, a value the getter never returns.
        /// </summary>
        int _PrintCustom;

        string _InvoiceTitle1InCustomPrint;

        string _InvoiceSubTitle1InCustomPrint;

        string _InvoiceEndComment1InCustomPrint;

        bool _Entered;

        /// <summary>
        /// Plain int, 0 until set, with no fallback like the one PrintCustom has, so readers must
        /// handle 0 rows per page themselves.
        /// </summary>
        int _SampleInvoice1FewRowInPage;

        bool _SampleInvoiceUseDefaultRowFont;


        public bool UseSampleInvoice
        {
            get
            {
                return _UseSampleInvoice;
            }

            set
            {
                _UseSampleInvoice = value;
            }
        }

        /// <summary>
        /// The getter turns a stored 0 into 1 and writes it back. A new object therefore reads 1,
        /// and setting PrintCustom = 0 also reads back as 1; any other value, negative included, is
        /// returned unchanged. A 0 can never be observed through this property.
        /// </summary>
        public int PrintCustom
        {
            get
            {
                if (_PrintCustom == 0)
                {
                    _PrintCustom = 1;
                }
                return _PrintCustom;
            }
            set
            {
                _PrintCustom = value;
            }
        }

        public string InvoiceTitle1InCustomPrint
        {
            get
            {
                return _InvoiceTitle1InCustomPrint;
            }

            set
            {
                _InvoiceTitle1InCustomPrint = value;
            }
        }

        public string InvoiceSubTitle1InCustomPrint
        {
            get
            {
                return _InvoiceSubTitle1InCustomPrint;
            }

            set
            {
                _InvoiceSubTitle1InCustomPrint = value;
            }
        }

        public string InvoiceEndComment1InCustomPrint
        {
            get
            {
                return _InvoiceEndComment1InCustomPrint;
            }

            set
            {
                _InvoiceEndComment1InCustomPrint = value;
            }
        }

        public bool Entered
        {
            get
            {
                return _Entered;
            }

            set
            {
                _Entered = value;
            }
        }

        public int SampleInvoice1FewRowInPage
        {
            get
            {
                return _SampleInvoice1FewRowInPage;
            }

            set
            {
                _SampleInvoice1FewRowInPage = value;
            }
        }

        public bool SampleInvoiceUseDefaultRowFont
        {
            get
            {
                return _SampleInvoiceUseDefaultRowFont;
            }

            set
            {
                _SampleInvoiceUseDefaultRowFont = value;
            }
        }
    }
}
