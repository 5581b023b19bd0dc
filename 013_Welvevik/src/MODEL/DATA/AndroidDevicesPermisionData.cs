/*
 * Holds the set of switches for one Android device, identified by AndroidDeviceId together with
 * TabadolKey and tied to a VasetehId. Apart from the id fields and MyTimeStamp, every member is a
 * Boolean that starts false, so a newly built object has every flag off until each is set. The
 * class only stores values; it neither checks combinations of flags nor enforces them.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class AndroidDevicesPermisionDATA
    {
        /// <summary>
        /// Row id of this permission record, separate from the device's string id. It is 0 until
        /// assigned.
        /// </summary>
        private Int32 _AndroidDevicesPermisionId;
        /// <summary>
        /// AndroidDeviceId and TabadolKey are plain strings that stay null until assigned. Nothing
        /// here checks them against a device record.
        /// </summary>
        private String _AndroidDeviceId;
        private String _TabadolKey;
        private Int32 _VasetehId;
        /// <summary>
        /// The flags come in New, Edit and Delete triples for each document kind, and each flag is
        /// independent. For example, DeleteInvoice can be true while NewInvoice is false, because
        /// nothing here links them.
        /// </summary>
        private Boolean _NewInvoice;
        private Boolean _EditInvoice;
        private Boolean _DeleteInvoice;
        /// <summary>
        /// The Y-suffixed triple is a second, separate set of New, Edit and Delete flags. It is not
        /// derived from the unsuffixed set.
        /// </summary>
        private Boolean _NewInvoiceY;
        private Boolean _EditInvoiceY;
        private Boolean _DeleteInvoiceY;
        private Boolean _NewPreInvoice;
        private Boolean _EditPreInvoice;
        private Boolean _DeletePreInvoice;
        private Boolean _NewGetFromCustomer;
        private Boolean _EditGetFromCustomer;
        private Boolean _DeleteGetFromCustomer;
        private Boolean _ChangeSalePrice;
        /// <summary>
        /// Holds the raw byte array it is given, and the getter returns that same reference.
        /// Changing the array's contents through the getter therefore changes this object's value.
        /// </summary>
        private byte[] _myTimeStamp;

        /// <summary>
        /// These five later flags follow the same pattern: Booleans that default to false, stored
        /// with no rule between them.
        /// </summary>
        private Boolean _MoavvaghCustomer;
        private Boolean _MojodiAnbar;
        private Boolean _PrintMandehOnPrint;
        private Boolean _HavalehAnbar;
        private Boolean _ManualEshantion;
        

        public Int32 AndroidDevicesPermisionId
        {
            get { return _AndroidDevicesPermisionId; }
            set { _AndroidDevicesPermisionId = value; }
        }

        public String AndroidDeviceId
        {
            get { return _AndroidDeviceId; }
            set { _AndroidDeviceId = value; }
        }

        public String TabadolKey
        {
            get { return _TabadolKey; }
            set { _TabadolKey = value; }
        }

        public Int32 VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }
        }

        public Boolean NewInvoice
        {
            get { return _NewInvoice; }
            set { _NewInvoice = value; }
        }

        public Boolean EditInvoice
        {
            get { return _EditInvoice; }
            set { _EditInvoice = value; }
        }

        public Boolean DeleteInvoice
        {
            get { return _DeleteInvoice; }
            set { _DeleteInvoice = value; }
        }

        public Boolean NewInvoiceY
        {
            get { return _NewInvoiceY; }
            set { _NewInvoiceY = value; }
        }

        public Boolean EditInvoiceY
        {
            get { return _EditInvoiceY; }
            set { _EditInvoiceY = value; }
        }

        public Boolean DeleteInvoiceY
        {
            get { return _DeleteInvoiceY; }
            set { _DeleteInvoiceY = value; }
        }

        public Boolean NewPreInvoice
        {
            get { return _NewPreInvoice; }
            set { _NewPreInvoice = value; }
        }

        public Boolean EditPreInvoice
        {
            get { return _EditPreInvoice; }
            set { _EditPreInvoice = value; }
        }

        public Boolean DeletePreInvoice
        {
            get { return _DeletePreInvoice; }
            set { _DeletePreInvoice = value; }
        }

        public Boolean NewGetFromCustomer
        {
            get { return _NewGetFromCustomer; }
            set { _NewGetFromCustomer = value; }
        }

        public Boolean EditGetFromCustomer
        {
            get { return _EditGetFromCustomer; }
            set { _EditGetFromCustomer = value; }
        }

        public Boolean DeleteGetFromCustomer
        {
            get { return _DeleteGetFromCustomer; }
            set { _DeleteGetFromCustomer = value; }
        }

        public Boolean ChangeSalePrice
        {
            get { return _ChangeSalePrice; }
            set { _ChangeSalePrice = value; }
        }

        public Byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public Boolean MoavvaghCustomer
        {
            get { return _MoavvaghCustomer; }
            set { _MoavvaghCustomer = value; }
        }

        public Boolean MojodiAnbar
        {
            get { return _MojodiAnbar; }
            set { _MojodiAnbar = value; }
        }

        public Boolean PrintMandehOnPrint
        {
            get { return _PrintMandehOnPrint; }
            set { _PrintMandehOnPrint = value; }
        }

        public Boolean HavalehAnbar
        {
            get { return _HavalehAnbar; }
            set { _HavalehAnbar = value; }
        }

        public Boolean ManualEshantion
        {
            get { return _ManualEshantion; }
            set { _ManualEshantion = value; }
        }
    }
}
