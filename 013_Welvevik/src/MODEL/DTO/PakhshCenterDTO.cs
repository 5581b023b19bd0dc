/*
 * Holds one PakhshCenter as an int id plus code and name strings. The code is a string, so leading
 * zeros or letters are kept. An unset instance has id 0 and null strings.
 */
namespace Welvevik.MODEL.DTO
{
    public class PakhshCenterDTO
    {
        private int _PakhshCenterId;
        public int PakhshCenterId
        {
            get { return _PakhshCenterId; }
            set { _PakhshCenterId = value; }
        }

        private string _PakhshCenterCode;
        public string PakhshCenterCode
        {
            get { return _PakhshCenterCode; }
            set { _PakhshCenterCode = value; }
        }

        private string _PakhshCenterName;
        public string PakhshCenterName
        {
            get { return _PakhshCenterName; }
            set { _PakhshCenterName = value; }
        }


    }
}
