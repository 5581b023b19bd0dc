/*
 * Defines header, line and attachment shapes for HavalehIn and HavalehOut documents. It also
 * defines a flattened out-line shape that carries header values. Lines point to their header
 * through InvoiceItemHavalehInId or InvoiceItemHavalehOutId. In-lines carry a long InvoiceItemId
 * of the same type as InvoiceItemData's key, and out-lines carry the InvoiceItemHavalehInItemId of
 * an in-line. All members are plain auto-properties or fields with no initialisers, so every list
 * and string starts null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Each Byte[] holds raw file content. AttachmentIndex numbers the attachments that share one
    /// InvoiceItemHavalehInId. The Display attributes only supply UI labels.
    /// </summary>
    public class InvoiceItemHavalehInAttachmentDATA
    {
        public int InvoiceItemHavalehInAttachmentId { get; set; }
        public int InvoiceItemHavalehInId { get; set; }
        public int AttachmentIndex { get; set; }
        [Display(Name = "پیوست")]
        public Byte[] Attachment { get; set; }
        [Display(Name = "پیوست Pdf")]
        public Byte[] AttachmentPdf { get; set; }
        [Display(Name = "پیوست Word")]
        public Byte[] AttachmentWord { get; set; }
        [Display(Name = "پیوست Excell")]
        public Byte[] AttachmentExcell { get; set; }
    }
    /// <summary>
    /// AnbarId sits on this header, while InvoiceItemHavalehOutDATA has none at header level and
    /// keeps AnbarId only on its lines.
    /// </summary>
    public class InvoiceItemHavalehInDATA
    {
        public int InvoiceItemHavalehInId { get; set; }
        public int AnbarId { get; set; }
        public int CustomerId { get; set; }
        public int HavalehNumber { get; set; }
        public DateTime HavalehDate { get; set; }
        public string HavalehTime { get; set; }
        public decimal TotalVazn { get; set; }
        public int SumFewBox { get; set; }
        public string Description { get; set; }
        public int UserId { get; set; }

        public string TahvilGirandeh { get; set; }

        public int LastUpdateByUserId { get; set; }
        public DateTime LastUpdateDate { get; set; }
        public string LastUpdateTime { get; set; }
        /// <summary>
        /// Kept as raw bytes and passed through unchanged; nothing in these classes reads it.
        /// </summary>
        public byte[] MyTimeStamp { get; set; }

        /// <summary>
        /// Two views of the lines, the entity list and a DapperDATA grid list. Neither is
        /// initialised here, so both are null until assigned and callers must check before
        /// iterating.
        /// </summary>
        public List<InvoiceItemHavalehInItemDATA> TheInvoiceItemHavalehInItem { get; set; }
        public List<Welvevik.MODEL.DapperDATA.InvoiceItemHavalehInItemGridDATA> TheInvoiceItemHavalehInItemGrid { get; set; }

        /// <summary>
        /// A public field, not a property, so reflection over properties such as Type.GetProperties
        /// does not list it. It also starts null.
        /// </summary>
        public List<InvoiceItemHavalehInAttachmentDATA> TheInvoiceItemHavalehInAttachment;

    }
    /// <summary>
    /// AnbarAmaniId and AnbarId are separate ids. ProductName is carried here but not on
    /// InvoiceItemHavalehOutItemDATA.
    /// </summary>
    public class InvoiceItemHavalehInItemDATA
    {
        public long InvoiceItemHavalehInItemId { get; set; }
        public int InvoiceItemHavalehInId { get; set; }

        public long InvoiceItemId { get; set; }

        public int  AnbarAmaniId { get; set; }
        public int AnbarId { get; set; }


        public int ProductId { get; set; }
        public string ProductCode { get; set; }

        public string ProductName { get; set; }

        public int BaseUOMId { get; set; }

        public int UOMId { get; set; }
        public decimal FewInUOM { get; set; }
        /// <summary>
        /// Few and FewInUOM are stored separately, with no conversion between them.
        /// </summary>
        public decimal Few { get; set; }

        public decimal Vazn { get; set; }
        public int FewBox { get; set; }

        public string Description { get; set; }

    }
    /// <summary>
    /// Same layout as InvoiceItemHavalehInAttachmentDATA, keyed to an out header instead.
    /// </summary>
    public class InvoiceItemHavalehOutAttachmentDATA
    {
        public int InvoiceItemHavalehOutAttachmentId { get; set; }
        public int InvoiceItemHavalehOutId { get; set; }
        public int AttachmentIndex { get; set; }
        [Display(Name = "پیوست")]
        public Byte[] Attachment { get; set; }
        [Display(Name = "پیوست Pdf")]
        public Byte[] AttachmentPdf { get; set; }
        [Display(Name = "پیوست Word")]
        public Byte[] AttachmentWord { get; set; }
        [Display(Name = "پیوست Excell")]
        public Byte[] AttachmentExcell { get; set; }
    }
    public class InvoiceItemHavalehOutDATA
    {
        public int InvoiceItemHavalehOutId { get; set; }
        public int CustomerId { get; set; }
        public int HavalehNumber { get; set; }
        public DateTime HavalehDate { get; set; }
        public string HavalehTime { get; set; }
        public decimal TotalVazn { get; set; }
        public int SumFewBox { get; set; }
        public string Description { get; set; }
        public int UserId { get; set; }

        public string TahvilGirandeh { get; set; }

        public string TahvilGirandehMobile { get; set; }

        public int LastUpdateByUserId { get; set; }
        public DateTime LastUpdateDate { get; set; }
        public string LastUpdateTime { get; set; }
        public byte[] MyTimeStamp { get; set; }

        public List<InvoiceItemHavalehOutItemDATA> TheInvoiceItemHavalehOutItem { get; set; }
        public List<Welvevik.MODEL.DapperDATA.InvoiceItemHavalehOutItemGridDATA> TheInvoiceItemHavalehOutItemGrid { get; set; }


        /// <summary>
        /// Public field like its In counterpart: not a property, and null until assigned.
        /// </summary>
        public List<InvoiceItemHavalehOutAttachmentDATA> TheInvoiceItemHavalehOutAttachment;
    }
    /// <summary>
    /// Carries the InvoiceItemHavalehInItemId of an in-line. Nothing here checks that the out
    /// quantity stays within that in-line's Few.
    /// </summary>
    public class InvoiceItemHavalehOutItemDATA
    {
        public long InvoiceItemHavalehOutItemId { get; set; }
        public int InvoiceItemHavalehOutId { get; set; }

        public long InvoiceItemHavalehInItemId { get; set; }

        public int AnbarAmaniId { get; set; }
        public int AnbarId { get; set; }


        public int ProductId { get; set; }
        public string ProductCode { get; set; }

        public int BaseUOMId { get; set; }

        public int UOMId { get; set; }
        public decimal FewInUOM { get; set; }
        public decimal Few { get; set; }

        public decimal Vazn { get; set; }
        public int FewBox { get; set; }

        public string Description { get; set; }

    }
    /// <summary>
    /// Has the same fields as InvoiceItemHavalehOutItemDATA plus ProductName and the header's
    /// HavalehNumber and HavalehDate. This lets one row hold both line and header values.
    /// </summary>
    public class InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATA
    {
        public long InvoiceItemHavalehOutItemId { get; set; }
        public int InvoiceItemHavalehOutId { get; set; }

        public long InvoiceItemHavalehInItemId { get; set; }

        public int AnbarAmaniId { get; set; }
        public int AnbarId { get; set; }


        public int ProductId { get; set; }
        public string ProductCode { get; set; }

        public int BaseUOMId { get; set; }

        public int UOMId { get; set; }
        public decimal Few { get; set; }
        public decimal FewInUOM { get; set; }

        public decimal Vazn { get; set; }
        public int FewBox { get; set; }

        public string Description { get; set; }

        public string ProductName { get; set; }
        public int HavalehNumber { get; set; }
        public DateTime HavalehDate { get; set; }
    }
}
