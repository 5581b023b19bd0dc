/*
 * Holds one stored comment text for Sanad detail lines, with its id and a timestamp byte array
 * kept by reference. No property here checks or defaults its value, so an unset comment reads as
 * null.
 */
namespace Welvevik.MODEL.DATA
{
    public class SanadDetailCommentDATA
    {
        private int _SanadDetailCommentId;
        public int SanadDetailCommentId
        {
            get { return _SanadDetailCommentId; }
            set { _SanadDetailCommentId = value; }
        }


        private string _SanadDetailComment;

        public string SanadDetailComment
        {
            get { return _SanadDetailComment; }
            set { _SanadDetailComment = value; }
        }
        
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

    }
}
