/*
 * Holds one product serial as an id, the AnbarName it belongs to, the serial text and an IsSelect
 * flag, all as plain get/set properties.
 */
namespace Welvevik.MODEL.DTO
{
    public class Product_SerialDTO
    {
        private int _Product_SerialId;
        private string _AnbarName;
        private string _ProductSerial;
        /// <summary>
        /// IsSelect defaults to false, so a new object starts unselected until a caller sets it.
        /// </summary>
        private bool _IsSelect;

        public int Product_SerialId
        {
            get { return _Product_SerialId; }
            set { _Product_SerialId = value; }
        }

        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }

        public string ProductSerial
        {
            get { return _ProductSerial; }
            set { _ProductSerial = value; }
        }

        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }
        public Product_SerialDTO()
        {
        }
    }
}
