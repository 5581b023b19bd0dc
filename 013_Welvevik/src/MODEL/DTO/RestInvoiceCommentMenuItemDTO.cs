/*
 * Places one comment on a numbered button of a comment menu. The item links to its menu by
 * RestInvoiceCommentMenuId and to the comment by RestInvoiceCommentId, and it carries a short
 * CommentMinName, an IsActive flag and a byte-array stamp. All members are plain get/set
 * properties.
 */
namespace Welvevik.MODEL.DTO
{
    public class RestInvoiceCommentMenuItemDTO
    {
        private int _RestInvoiceCommentMenuItemId;
        /// <summary>
        /// The two foreign ids are bare ints; the class does not check that the menu or comment
        /// exists.
        /// </summary>
        private int _RestInvoiceCommentMenuId;
        /// <summary>
        /// ButtonNo is only stored; no uniqueness per menu or range is enforced here.
        /// </summary>
        private int _ButtonNo;
        private int _RestInvoiceCommentId;
        private string _CommentMinName;
        private bool _IsActive;
        /// <summary>
        /// The stamp is a byte array, and the getter returns the same array reference, so a caller
        /// that changes its bytes changes what this object holds.
        /// </summary>
        private byte[] _myTimeStamp;

        public int RestInvoiceCommentMenuItemId
        {
            get { return _RestInvoiceCommentMenuItemId; }
            set { _RestInvoiceCommentMenuItemId = value; }
        }

        public int RestInvoiceCommentMenuId
        {
            get { return _RestInvoiceCommentMenuId; }
            set { _RestInvoiceCommentMenuId = value; }
        }

        public int ButtonNo
        {
            get { return _ButtonNo; }
            set { _ButtonNo = value; }
        }

        public int RestInvoiceCommentId
        {
            get { return _RestInvoiceCommentId; }
            set { _RestInvoiceCommentId = value; }
        }

        public string CommentMinName
        {
            get { return _CommentMinName; }
            set { _CommentMinName = value; }
        }

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public RestInvoiceCommentMenuItemDTO()
        {
        }
    }
}
