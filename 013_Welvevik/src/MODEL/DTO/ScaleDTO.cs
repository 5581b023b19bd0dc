/*
 * Holds an int ScaleID with two strings, ScaleIP and ModelID, as plain get/set properties.
 */
namespace Welvevik.MODEL.DTO
{
   public class ScaleDTO
    {
        private int _ScaleID;
        public int ScaleID
        {
            get
            {
                return _ScaleID;
            }

            set
            {
                _ScaleID = value;
            }
        }


        /// <summary>
        /// ScaleIP takes any string; no format is parsed or checked, and it is null until set.
        /// </summary>
        private string _ScaleIP;
        public string ScaleIP
        {
            get
            {
                return _ScaleIP;
            }

            set
            {
                _ScaleIP = value;
            }
        }

        private string _ModelID;
        public string ModelID
        {
            get
            {
                return _ModelID;
            }

            set
            {
                _ModelID = value;
            }
        }

    }
}
