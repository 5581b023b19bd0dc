/*
 * Holds one invoice header received from Markaz, together with two child collections: its item
 * rows as InvoiceItemsFromMarkazDATA, and a grid view of rows as InvoiceKItemGrid_DapperDATA. The
 * scalar members are plain pass-through properties with no checks. Nothing here keeps InvoiceId,
 * InvoiceIdInserting and the loading fields consistent with one another. Both collections are
 * created empty on first read, so callers can add to them without testing for null.
 */
using Welvevik.MODEL.DapperDATA;
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class InvoiceFromMarkazDATA
    {
        private int _InvoiceFromMarkazId;
        /// <summary>
        /// A char field, so it reads as '\0' until something assigns it.
        /// </summary>
        private char _InvoiceType;
        private int _InvoiceId;
        private string _BranchSerial;
        private int _InvoiceNumberFromMarkaz;
        private DateTime _InvoiceDate;
        private string _InvoiceTime;
        private string _UserNameOfMarkaz;
        private string _Description;
        private bool _LoadInvoice;
        private int _InvoiceIdInserting;
        private string _UserOfLoadingInvoice; 
        private DateTime _LastLoadingDate;
        private string _LastLoadingTime;

        /// <summary>
        /// Each element carries its own InvoiceFromMarkazId. Nothing here checks that it matches
        /// this header's InvoiceFromMarkazId.
        /// </summary>
        private IList<InvoiceItemsFromMarkazDATA> _theInvoiceItemsFromMarkaz;
        private List<InvoiceKItemGrid_DapperDATA> _theInvoiceKItemGridByDapper;

        public int InvoiceFromMarkazId { get => _InvoiceFromMarkazId; set => _InvoiceFromMarkazId = value; }
        public char InvoiceType { get => _InvoiceType; set => _InvoiceType = value; }
        public int InvoiceId { get => _InvoiceId; set => _InvoiceId = value; }
        public string BranchSerial { get => _BranchSerial; set => _BranchSerial = value; }
        public int InvoiceNumberFromMarkaz { get => _InvoiceNumberFromMarkaz; set => _InvoiceNumberFromMarkaz = value; }
        public DateTime InvoiceDate { get => _InvoiceDate; set => _InvoiceDate = value; }
        public string InvoiceTime { get => _InvoiceTime; set => _InvoiceTime = value; }
        public string UserNameOfMarkaz { get => _UserNameOfMarkaz; set => _UserNameOfMarkaz = value; }
        public string Description { get => _Description; set => _Description = value; }
        public bool LoadInvoice { get => _LoadInvoice; set => _LoadInvoice = value; }
        public int InvoiceIdInserting { get => _InvoiceIdInserting; set => _InvoiceIdInserting = value; }
        public string UserOfLoadingInvoice { get => _UserOfLoadingInvoice; set => _UserOfLoadingInvoice = value; }
        public DateTime LastLoadingDate { get => _LastLoadingDate; set => _LastLoadingDate = value; }
        public string LastLoadingTime { get => _LastLoadingTime; set => _LastLoadingTime = value; }
        /// <summary>
        /// Reading never returns null: a null field is replaced by a new empty List that is kept.
        /// This includes a field that was just set to null. An IList supplied by the caller is
        /// stored as it is, so an array assigned here will throw NotSupportedException on Add.
        /// </summary>
        public IList<InvoiceItemsFromMarkazDATA> TheInvoiceItemsFromMarkaz
        {
            get 
            {
                if (this._theInvoiceItemsFromMarkaz == null)
                {
                    this._theInvoiceItemsFromMarkaz = new List<InvoiceItemsFromMarkazDATA>();
                }
                return this._theInvoiceItemsFromMarkaz;
            }
            set { this._theInvoiceItemsFromMarkaz = value; }
        }
        /// <summary>
        /// Same lazy rule as TheInvoiceItemsFromMarkaz, but typed as List, so only a List can be
        /// assigned.
        /// </summary>
        public List<InvoiceKItemGrid_DapperDATA> TheInvoiceKItemGridByDapper
        {
            get
            {
                if (this._theInvoiceKItemGridByDapper == null)
                {
                    this._theInvoiceKItemGridByDapper = new List<InvoiceKItemGrid_DapperDATA>();
                }
                return this._theInvoiceKItemGridByDapper;
            }
            set { this._theInvoiceKItemGridByDapper = value; }
        }
    }
}
