/*
 * Holds one comment text with its int id and a byte array, as plain properties with no logic.
 */
namespace Welvevik.MODEL.DATA
{
    public class HavalehCommentDATA
    {
        private int _HavalehCommentId;

        public int HavalehCommentId
        {
            get { return _HavalehCommentId; }
            set { _HavalehCommentId = value; }
        }

        private string _HavalehComment;

        public string HavalehComment
        {
            get { return _HavalehComment; }
            set { _HavalehComment = value; }
        }

        /// <summary>
        /// The getter returns the same array that was passed to the setter.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }


    }
}
