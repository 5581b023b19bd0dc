/*
 * A request record with only an id and a RequestTypeId. The other MKII classes refer to it through
 * their RequestId fields.
 */
namespace Welvevik.MODEL.DATA
{
    public class RadinScale_MKIIRequestDATA
    {
        private int _Id;
        private int _RequestTypeId;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public int RequestTypeId
        {
            get { return _RequestTypeId; }
            set { _RequestTypeId = value; }
        }
    }
}
