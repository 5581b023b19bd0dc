/*
 * Describes one tab of a comment menu: an id, a TabName, a TabOrder, a text Status and an integer
 * Shenaseh, all as plain get/set properties.
 */
namespace Welvevik.MODEL.DTO
{
    public class RestInvoiceCommentMenuDTO
    {
        private int _RestInvoiceCommentMenuId;
        private string _TabName;
        /// <summary>
        /// TabOrder is only stored; no sorting or uniqueness among tabs is enforced here.
        /// </summary>
        private int _TabOrder;
        /// <summary>
        /// Status is free text, so callers must compare it as a string.
        /// </summary>
        private string _Status;
        private int _Shenaseh;

        public int RestInvoiceCommentMenuId
        {
            get { return _RestInvoiceCommentMenuId; }
            set { _RestInvoiceCommentMenuId = value; }
        }

        public string TabName
        {
            get { return _TabName; }
            set { _TabName = value; }
        }

        public int TabOrder
        {
            get { return _TabOrder; }
            set { _TabOrder = value; }
        }

        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public int Shenaseh
        {
            get { return _Shenaseh; }
            set { _Shenaseh = value; }
        }

        public RestInvoiceCommentMenuDTO()
        {
        }
    }
}
