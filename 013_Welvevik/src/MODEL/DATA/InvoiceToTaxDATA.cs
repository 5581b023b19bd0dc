/*
 * Holds the record of sending one invoice, identified by InvoiceId, as auto-properties: ids, codes
 * and status as strings, plus a DateTime and user id for the send, the last update and the last
 * Ebtaal.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class InvoiceToTaxDATA
    {
        public int InvoiceId { get; set; }
        public string Irtaxid { get; set; }
        public string TaxId { get; set; }
        public string Inno { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// The three DateTime properties are non-nullable, so an unset one reads as
        /// DateTime.MinValue, and every string property reads as null until assigned.
        /// </summary>
        public DateTime SendToTaxDateTime { get; set; }
        public int SendUserId { get; set; }
        public string LastUpdateTaxId { get; set; }
        public DateTime LastUpdateSendDateTime { get; set; }
        public int LastUpdateUserId { get; set; }
        public string LastEbtaalTaxId { get; set; }
        public DateTime LastEbtaalDateTime { get; set; }
        public int LastEbtaalUserId { get; set; }
    }
}
