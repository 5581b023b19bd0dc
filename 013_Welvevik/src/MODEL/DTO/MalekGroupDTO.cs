/*
 * Carries an int MalekGroupId, a MalekGroupName and a Description, each behind a backing field
 * that stores the value unchanged; the id starts at 0 and the strings start null.
 */
namespace Welvevik.MODEL.DTO
{
    public class MalekGroupDTO
    {
        private int _MalekGroupId;

        public int MalekGroupId
        {
            get { return _MalekGroupId; }
            set
            {
                _MalekGroupId = value;
            }
        }

        private string _MalekGroupName;

        public string MalekGroupName
        {
            get { return _MalekGroupName; }
            set
            {
                _MalekGroupName = value;
            }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
            }
        }
    }
}
