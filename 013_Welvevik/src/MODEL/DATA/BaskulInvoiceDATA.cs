/*
 * Weighing record attached to an invoice, holding InvoiceId and MachinId keys, a MachinDATA
 * object, driver name and mobile, and EmptyWeight and FullWeight as decimals.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class BaskulInvoiceDATA
    {
        int _BaskulInvoiceId;
        int _InvoiceId;
        int _MachinId;
        MachinDATA _theMachin;
        string _DriverName;
        string _DriverMobile;
        decimal _EmptyWeight;
        decimal _FullWeight;


        public int BaskulInvoiceId { get => _BaskulInvoiceId; set => _BaskulInvoiceId = value; }
        public int InvoiceId { get => _InvoiceId; set => _InvoiceId = value; }
        public int MachinId { get => _MachinId; set => _MachinId = value; }
        /// <summary>
        /// The getter never returns null, because it creates an empty MachinDATA on first read. The
        /// object and MachinId are stored separately, and nothing here keeps them in step.
        /// </summary>
        public MachinDATA TheMachin
        {
            get
            {
                if (_theMachin == null)
                {
                    _theMachin = new MachinDATA();
                }
                return _theMachin;
            }

            set
            {
                _theMachin = value;
            }
        }
        public string DriverName { get => _DriverName; set => _DriverName = value; }
        public string DriverMobile { get => _DriverMobile; set => _DriverMobile = value; }
        public decimal EmptyWeight { get => _EmptyWeight; set => _EmptyWeight = value; }
        public decimal FullWeight { get => _FullWeight; set => _FullWeight = value; }
    }
}
