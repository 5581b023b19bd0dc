/*
 * Carries an int MarkazId, starting at 0, and a FullName string, starting null, each through a
 * backing field that returns the value unchanged.
 */
namespace Welvevik.MODEL.DTO
{
    public class MarkazDTO
    {
        private int _MarkazId;

        public int MarkazId
        {
            get { return _MarkazId; }
            set
            {
                _MarkazId = value;
            }
        }

        private string _FullName;

        public string FullName
        {
            get { return _FullName; }
            set
            {
                _FullName = value;
            }
        }

    }
}
