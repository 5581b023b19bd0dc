/*
 * Pairs a CommonStatusId with its CommonStatusName through pass-through properties. The id reads 0
 * and the name null until set.
 */
namespace Welvevik.MODEL.DTO
{
    public class CommonStatusDTO
    {
        private int _CommonStatusId;
        private string _CommonStatusName;

        public int CommonStatusId
        {
            get { return _CommonStatusId; }
            set { _CommonStatusId = value; }
        }

        public string CommonStatusName
        {
            get { return _CommonStatusName; }
            set { _CommonStatusName = value; }
        }
    }
}
