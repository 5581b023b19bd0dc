/*
 * Holds a name, two comment strings and an Entered flag as plain properties, with no ids,
 * timestamp or logic.
 */
namespace Welvevik.MODEL.DATA
{
    public class GhestUserConterlDATA
    {
        private string _GhestNoteBookName;

        public string GhestNoteBookName
        {
            get { return _GhestNoteBookName; }
            set { _GhestNoteBookName = value; }
        }

        private string _GhestComment1;

        public string GhestComment1
        {
            get { return _GhestComment1; }
            set { _GhestComment1 = value; }
        }

        private string _GhestComment2;

        public string GhestComment2
        {
            get { return _GhestComment2; }
            set { _GhestComment2 = value; }
        }

        /// <summary>
        /// Entered defaults to false on a new instance, and nothing in this class sets it.
        /// </summary>
        private bool _Entered;

        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }
    }
}
