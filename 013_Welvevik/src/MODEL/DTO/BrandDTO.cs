/*
 * Holds one brand's id, name and code behind pass-through properties with no validation.
 */
namespace Welvevik.MODEL.DTO
{
    public class BrandDTO
    {
        /// <summary>
        /// BrandId reads 0, and BrandName and BrandCode read null, until assigned.
        /// </summary>
        private int _BrandId;
        private string _BrandName;

        private string _BrandCode;        

        public int BrandId
        {
            get { return _BrandId; }
            set { _BrandId = value; }
        }

        public string BrandName
        {
            get { return _BrandName; }
            set { _BrandName = value; }
        }

        public string BrandCode
        {
          get { return _BrandCode; }
            set { _BrandCode = value; }
        }


    }
}
