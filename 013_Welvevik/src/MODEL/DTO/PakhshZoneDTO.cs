/*
 * Holds one PakhshZone with the same id, code and name layout as PakhshCenterDTO. Each member is a
 * plain getter and setter over a private field.
 */
namespace Welvevik.MODEL.DTO
{
    public class PakhshZoneDTO
    {
        private int _PakhshZoneId;
        public int PakhshZoneId
        {
            get { return _PakhshZoneId; }
            set { _PakhshZoneId = value; }
        }

        private string _PakhshZoneCode;
        public string PakhshZoneCode
        {
            get { return _PakhshZoneCode; }
            set { _PakhshZoneCode = value; }
        }

        private string _PakhshZoneName;
        public string PakhshZoneName
        {
            get { return _PakhshZoneName; }
            set { _PakhshZoneName = value; }
        }


    }
}
