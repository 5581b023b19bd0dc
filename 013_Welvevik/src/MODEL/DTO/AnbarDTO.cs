/*
 * Holds an id, a name, an address and a description for one Anbar record as plain get/set
 * properties over private fields, with no check on any value.
 */
namespace Welvevik.MODEL.DTO
{
    public class AnbarDTO
    {
        /// <summary>
        /// An unset AnbarId reads as 0, which this class cannot tell apart from a real id of 0; the
        /// three strings read null until assigned.
        /// </summary>
        private int _AnbarId;

        public int AnbarId
        {

            get
            {
                return _AnbarId;
            }
            set
            {
                _AnbarId = value;
            }
        }
        private string _AnbarName;

        public string AnbarName
        {

            get
            {
                return _AnbarName;
            }
            set
            {
                _AnbarName = value;
            }
        }
        private string _AnbarAddress;

        public string AnbarAddress
        {

            get
            {
                return _AnbarAddress;
            }
            set
            {
                _AnbarAddress = value;
            }
        }
        private string _Description;

        public string Description
        {

            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
    }
}
