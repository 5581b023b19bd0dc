/*
 * Pairs an int NesbatId with a NesbatName string through plain property wrappers, so an unset
 * instance has id 0 and a null name.
 */
namespace Welvevik.MODEL.DTO
{
    public class NesbatDTO
    {
        private int _NesbatId;
        public int NesbatId
        {
            get { return _NesbatId; }
            set { _NesbatId = value; }
        }

        private string _NesbatName;
        public string NesbatName
        {
            get { return _NesbatName; }
            set { _NesbatName = value; }
        }


    }
}
