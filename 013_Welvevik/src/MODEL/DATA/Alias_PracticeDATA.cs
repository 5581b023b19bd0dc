/*
 * Holds three strings for a database entry: a name, a description and a path. None is checked or
 * defaulted, so each stays null until set.
 */
namespace Welvevik.MODEL.DATA
{
    public class Alias_PracticeDATA
    {
        private string _DatabaseName;
        private string _DatabaseDesc;
        private string _DatabasePath;

        public string DatabaseName
        {
            get { return _DatabaseName; }
            set { _DatabaseName = value; }
        }
        public string DatabaseDesc
        {
            get { return _DatabaseDesc; }
            set { _DatabaseDesc = value; }
        }
        public string DatabasePath
        {
            get { return _DatabasePath; }
            set { _DatabasePath = value; }
        }
    }
}
