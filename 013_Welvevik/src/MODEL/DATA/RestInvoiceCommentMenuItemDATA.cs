/*
 * Places one comment on a numbered menu button: menu and comment ids, button number, the comment
 * object, a short name, an active flag and a timestamp.
 */
namespace Welvevik.MODEL.DATA
{
    public class RestInvoiceCommentMenuItemDATA
    {
        public int RestInvoiceCommentMenuItemId { get; set; }
        public int RestInvoiceCommentMenuId { get; set; }

        public int ButtonNo { get; set; }
        public int RestInvoiceCommentId { get; set; }
        private RestInvoiceCommentDATA _TheRestInvoiceComment;

        /// <summary>
        /// Created empty on first read; RestInvoiceCommentId is not updated when this object is
        /// set.
        /// </summary>
        public RestInvoiceCommentDATA TheRestInvoiceComment
        {
            get
            {
                if (_TheRestInvoiceComment == null)
                {
                    _TheRestInvoiceComment = new RestInvoiceCommentDATA();
                }

                return _TheRestInvoiceComment;
            }
            set { _TheRestInvoiceComment = value; }
        }

        public string CommentMinName { get; set; }

        public bool IsActive { get; set; }
        public byte[] MyTimeStamp { get; set; }

    }
}
