/*
 * Per-form state for the invoice form: the invoice data the customer picker fills, flags read on
 * close, and caller-id slots for each phone line.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using System.Windows.Forms;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Choosing a customer sets CustomerId and theCustomer here; a deleted or cleared customer
        /// resets them to 0 and null.
        /// </summary>
        public SpeedInvoiceDATA my_SpeedInvoiceDATA = null;
        /// <summary>
        /// When true, closing skips saving the grid, bar, dock and window layouts.
        /// </summary>
        private bool _RestoreFormClick = false;
        private bool UsePosScaleDibal = false;
        /// <summary>
        /// Loaded by a line button from that line's customer id; if it comes back null, the button
        /// stops.
        /// </summary>
        private CustomerData TelCustomer = null;
        private int Line1CustomerId = 0;
        private int Line1CallerIdLodId = 0;
        /// <summary>
        /// A line button acts only when its count and customer id are both above zero, then makes
        /// its CallerIdLodId the active one.
        /// </summary>
        private int Line2NumbersOfCallerId = 0;
        private int Line2CustomerId = 0;
        private int Line2CallerIdLodId = 0;
        private int Line3NumbersOfCallerId = 0;
        private int Line3CustomerId = 0;
        private int Line3CallerIdLodId = 0;
        private int Line4NumbersOfCallerId = 0;
        private int Line4CustomerId = 0;
        private int Line4CallerIdLodId = 0;
        private int Line5NumbersOfCallerId = 0;
        private int Line5CustomerId = 0;
        private int Line5CallerIdLodId = 0;
        private int Line6NumbersOfCallerId = 0;
        private int Line6CustomerId = 0;
        private int Line6CallerIdLodId = 0;
        private int Line7NumbersOfCallerId = 0;
        private int Line7CustomerId = 0;
        private int Line7CallerIdLodId = 0;
        private int Line8NumbersOfCallerId = 0;
        private int Line8CustomerId = 0;
        private int Line8CallerIdLodId = 0;
        private CustomerDA m_CustomerDA = new CustomerDA();
        private MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
    }
}
