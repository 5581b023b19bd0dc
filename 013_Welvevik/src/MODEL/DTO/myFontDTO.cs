/*
 * Holds one font setting: a name, a float size, a style string and an int color code.
 */
namespace Welvevik.MODEL.DTO
{
    public class myFontDTO
    {
        /// <summary>
        /// The backing fields start with a lowercase "my" while the properties start with "My", so
        /// each field and its property differ only in the case of the first letter.
        /// </summary>
        private string _myFontName;
        public string MyFontName
        {
            get { return _myFontName; }
            set { _myFontName = value; }
        }

        private float _myFontSize;
        public float MyFontSize
        {
            get { return _myFontSize; }
            set { _myFontSize = value; }
        }

        private string _myFontStyle;
        public string MyFontStyle
        {
            get { return _myFontStyle; }
            set { _myFontStyle = value; }
        }

        /// <summary>
        /// MyFontColorCode is a plain int, and no conversion to a color object happens here.
        /// </summary>
        private int _myFontColorCode;
        public int MyFontColorCode
        {
            get { return _myFontColorCode; }
            set { _myFontColorCode = value; }
        }
    }
}
