/*
 * Keeps three values for one column entry: a Name, a HasShow flag and a ColWidth.
 */
namespace Welvevik.MODEL.DTO
{
    public class ListColumnDTO
    {
        private string _Name;

        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
            }
        }

        /// <summary>
        /// HasShow starts false and ColWidth starts at 0; neither is checked, so a negative width
        /// passes through.
        /// </summary>
        private bool _HasShow;

        public bool HasShow
        {
            get { return _HasShow; }
            set
            {
                _HasShow = value;
            }
        }

        private int _ColWidth;

        public int ColWidth
        {
            get { return _ColWidth; }
            set
            {
                _ColWidth = value;
            }
        }

    }
}
