/*
 * Holds a store record with an id, name, address, description and a byte array. The address and
 * description getters turn null into an empty string, while the name may still be null.
 */
namespace Welvevik.MODEL.DATA
{
    public class AnbarDATA
    {
        private int _AnbarId;
        private string _AnbarName;
        private string _AnbarAddress;
        private string _Description;
        /// <summary>
        /// Kept as the same array reference that was assigned; no copy is made.
        /// </summary>
        private byte[] _myTimeStamp;

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }

        public string AnbarAddress
        {
            get
            {
                // Storing "" on first read means a value set to null reads back as an empty
                // string, never null.
                if (_AnbarAddress == null)
                    _AnbarAddress = "";
                return _AnbarAddress;
            }
            set { _AnbarAddress = value; }
        }

        public string Description
        {
            get
            {
                // Same null-to-empty rule as AnbarAddress.
                if (_Description == null)
                    _Description = "";
                return _Description;
            }
            set { _Description = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }     
    }
}
