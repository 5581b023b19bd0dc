/*
 * Pairs an int SanadDetailCommentId with one text value through private fields and pass-through
 * properties, with no checks.
 */
namespace Welvevik.MODEL.DTO
{
    public class SanadDetailCommentDTO
    {
        private int _SanadDetailCommentId;
        public int SanadDetailCommentId
        {
            get
            {
                return _SanadDetailCommentId;
            }

            set
            {
                _SanadDetailCommentId = value;
            }
        }

        /// <summary>
        /// Starts null, not empty, so readers may need a null check.
        /// </summary>
        private string _SanadDetailComment;
        public string SanadDetailComment
        {
            get
            {
                return _SanadDetailComment;
            }

            set
            {
                _SanadDetailComment = value;
            }
        }
    }
}
