/*
 * Carries an int KalameBozorganId and the strings Author and Matn, each behind a backing field
 * that stores and returns the value unchanged; the id starts at 0 and both strings start null
 * until set.
 */
namespace Welvevik.MODEL.DTO
{
    public class KalameBozorganDTO
    {
        private int _KalameBozorganId;

        public int KalameBozorganId
        {
            get { return _KalameBozorganId; }
            set
            {
                _KalameBozorganId = value;
            }
        }

        private string _Author;

        public string Author
        {
            get { return _Author; }
            set
            {
                _Author = value;
            }
        }

        private string _Matn;

        public string Matn
        {
            get { return _Matn; }
            set
            {
                _Matn = value;
            }
        }

    }
}
