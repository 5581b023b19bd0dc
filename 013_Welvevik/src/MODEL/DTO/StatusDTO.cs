/*
 * Describes one status entry by integer id, name and free-text description. Nothing here ties the
 * name to the id, so any uniqueness depends on the code that fills these objects.
 */
namespace Welvevik.MODEL.DTO
{
    public class StatusDTO
    {
        private int _StatusId;
        public int StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }
        private string _StatusName;
        public string StatusName
        {
            get { return _StatusName; }
            set { _StatusName = value; }
        }
        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
