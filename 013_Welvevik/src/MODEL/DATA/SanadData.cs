/*
 * Holds SanadDATA records, whose numbers, date, flags and ids are auto-properties. Its collections
 * and references (details, three check lists, ids to delete, attachments, manual grid rows, user,
 * status, Vaseteh) have getters that create and keep an empty instance on first read, so they
 * never return null. SanadAttachmentDATA and SanadCommentDATA are plain records; the attachment
 * properties carry Display names from DataAnnotations.
 */
using Welvevik.MODEL.DapperDATA;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// One attachment row for a SanadId, numbered by AttachmentIndex, with four separate byte
    /// arrays, any of which may be null.
    /// </summary>
    public class SanadAttachmentDATA
    {
        public int SanadAttachmentId { get; set; }

        public int SanadId { get; set; }

        public int AttachmentIndex { get; set; }
        /// <summary>
        /// Display names only change labels shown by code that reads DataAnnotations; they do not
        /// restrict the content.
        /// </summary>
        [Display(Name = "پیوست")]
        public byte[] Attachment { get; set; }
        [Display(Name = "پیوست Pdf")]
        public byte[] AttachmentPdf { get; set; }
        [Display(Name = "پیوست Word")]
        public byte[] AttachmentWord { get; set; }
        [Display(Name = "پیوست Excell")]
        public byte[] AttachmentExcell { get; set; }

    }
    public class SanadCommentDATA
    {
        public int SanadCommentId { get; set; }
        public string SanadComment { get; set; }
        public byte[] MyTimeStamp { get; set; }

    }
    public class SanadDATA
    {

        public int SanadId { get; set; }

        /// <summary>
        /// Two separate numbers, derived neither from SanadId nor from each other.
        /// </summary>
        public int SanadNumber1 { get; set; }
        public int SanadNumber2 { get; set; }

        public DateTime SanadDate { get; set; }

        public string Comment { get; set; }
        /// <summary>
        /// Three independent flags; nothing here stops more than one from being true.
        /// </summary>
        public bool End_Save { get; set; }
        public bool SaveFromInvoice { get; set; }
        public bool SaveFromAuto { get; set; }
        public int UserId { get; set; }

        public int StatusId { get; set; }
        public int SanadType { get; set; }
        public string SanadTime { get; set; }
        /// <summary>
        /// MergeSanad_Number defaults to 0 and MergeSanad_Date to DateTime.MinValue until set.
        /// </summary>
        public int MergeSanad_Number { get; set; }
        public DateTime MergeSanad_Date { get; set; }
        /// <summary>
        /// Id half of the pair with TheVaseteh below; the CustomerData created there on first read
        /// is empty and does not reflect VasetehId.
        /// </summary>
        public int VasetehId { get; set; }

        public int AtfNumber { get; set; }

        public byte[] MyTimeStamp { get; set; }
        IList<SanadDetailDATA> _SanadDetails;
        /// <summary>
        /// Same lazy pattern as the other collections: every read returns the same list, and
        /// assigning null makes the next read create a new empty List.
        /// </summary>
        public IList<SanadDetailDATA> SanadDetails
        {
            get
            {
                if (_SanadDetails == null)
                {
                    _SanadDetails = new List<SanadDetailDATA>();
                }
                return _SanadDetails;
            }
            set
            {
                _SanadDetails = value;
            }
        }

        UserDATA _theUser;
        public UserDATA theUser
        {
            get
            {
                if (_theUser == null)
                {
                    _theUser = new UserDATA();
                }
                return _theUser;
            }
            set
            {
                _theUser = value;
            }
        }
        StatusData _theStatus;
        public StatusData theStatus
        {
            get
            {
                if (_theStatus == null)
                {
                    _theStatus = new StatusData();
                }
                return _theStatus;
            }
            set
            {
                _theStatus = value;
            }
        }
        /// <summary>
        /// TheCheckIn, TheCheckOut and TheCheckKharji share the type CheckDATA but are separate
        /// lists; an object added to one does not appear in the others.
        /// </summary>
        IList<CheckDATA> _theCheckIn;
        public IList<CheckDATA> TheCheckIn
        {
            get
            {
                if (_theCheckIn == null)
                {
                    _theCheckIn = new List<CheckDATA>();
                }
                return _theCheckIn;
            }
            set
            {
                _theCheckIn = value;
            }
        }
        IList<CheckDATA> _theCheckOut;
        public IList<CheckDATA> TheCheckOut
        {
            get
            {
                if (_theCheckOut == null)
                {
                    _theCheckOut = new List<CheckDATA>();
                }
                return _theCheckOut;
            }
            set
            {
                _theCheckOut = value;
            }
        }
        IList<CheckDATA> _theCheckKharji;
        public IList<CheckDATA> TheCheckKharji
        {
            get
            {
                if (_theCheckKharji == null)
                {
                    _theCheckKharji = new List<CheckDATA>();
                }
                return _theCheckKharji;
            }
            set
            {
                _theCheckKharji = value;
            }
        }
        /// <summary>
        /// Holds plain ints, not CheckDATA objects; nothing here removes matching entries from the
        /// check lists.
        /// </summary>
        IList<int> _CheckIdListForDelete;
        public IList<int> CheckIdListForDelete
        {
            get
            {
                if (_CheckIdListForDelete == null)
                {
                    _CheckIdListForDelete = new List<int>();
                }
                return _CheckIdListForDelete;
            }
            set
            {
                _CheckIdListForDelete = value;
            }
        }


        CustomerData _TheVaseteh;
        public CustomerData TheVaseteh
        {
            get
            {
                if (_TheVaseteh == null)
                {
                    _TheVaseteh = new CustomerData();
                }
                return _TheVaseteh;
            }
            set
            {
                _TheVaseteh = value;
            }
        }

        List<SanadAttachmentDATA> _theSanadAttachment;
        /// <summary>
        /// Typed as List rather than IList, so callers get List methods directly, but assigning
        /// null still resets it to an empty list on the next read.
        /// </summary>
        public List<SanadAttachmentDATA> TheSanadAttachment
        {
            get
            {
                if (_theSanadAttachment == null)
                {
                    _theSanadAttachment = new List<SanadAttachmentDATA>();
                }
                return _theSanadAttachment;
            }
            set
            {
                _theSanadAttachment = value;
            }
        }
        List<ManualSanadItemGrid_DapperDATA> _theManualSanadItemGridByDapper;
        /// <summary>
        /// Lazy like the rest; it holds ManualSanadItemGrid_DapperDATA rows and, like the other
        /// lists, never returns null.
        /// </summary>
        public List<ManualSanadItemGrid_DapperDATA> TheManualSanadItemGridByDapper
        {
            get
            {
                if (_theManualSanadItemGridByDapper == null)
                {
                    _theManualSanadItemGridByDapper = new List<ManualSanadItemGrid_DapperDATA>();
                }
                return _theManualSanadItemGridByDapper;
            }
            set
            {
                _theManualSanadItemGridByDapper = value;
            }
        }
    }
}
