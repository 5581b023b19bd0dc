/*
 * Joins a request to a scale with a RequestStatusId, so one request can hold a separate status for
 * each scale. The status starts at zero until set.
 */
namespace Welvevik.MODEL.DATA
{
    public class RadinScale_MKIIRequestScaleDATA
    {
        private int _RequestId;
        private int _ScaleId;
        private int _RequestStatusId;
        public int RequestId
        {
            get { return _RequestId; }
            set { _RequestId = value; }
        }
        public int ScaleId
        {
            get { return _ScaleId; }
            set { _ScaleId = value; }
        }
        public int RequestStatusId
        {
            get { return _RequestStatusId; }
            set { _RequestStatusId = value; }
        }
    }
}
