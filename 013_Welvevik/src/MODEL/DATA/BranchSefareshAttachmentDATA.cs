/*
 * Attachment row for the record keyed by BranchSefareshId. It holds one byte array in Attachment,
 * separate arrays in AttachmentPdf, AttachmentWord and AttachmentExcell, and an AttachmentIndex.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class BranchSefareshAttachmentDATA
    {

        int _BranchSefareshAttachmentId;
        int _BranchSefareshId;
        byte[] _Attachment;
        /// <summary>
        /// AttachmentIndex is a plain int with no uniqueness or range check here, and each array is
        /// stored by reference as given.
        /// </summary>
        int _AttachmentIndex;
        byte[] _AttachmentPdf;
        byte[] _AttachmentWord;
        byte[] _AttachmentExcell;

        public int BranchSefareshAttachmentId { get => _BranchSefareshAttachmentId; set => _BranchSefareshAttachmentId = value; }
        public int BranchSefareshId { get => _BranchSefareshId; set => _BranchSefareshId = value; }
        public byte[] Attachment { get => _Attachment; set => _Attachment = value; }
        public int AttachmentIndex { get => _AttachmentIndex; set => _AttachmentIndex = value; }
        public byte[] AttachmentPdf { get => _AttachmentPdf; set => _AttachmentPdf = value; }
        public byte[] AttachmentWord { get => _AttachmentWord; set => _AttachmentWord = value; }
        public byte[] AttachmentExcell { get => _AttachmentExcell; set => _AttachmentExcell = value; }
    }
}
