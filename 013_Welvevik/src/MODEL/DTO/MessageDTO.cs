/*
 * Carries an int MessageId, starting at 0, and a MessageText string, starting null, each behind a
 * backing field that stores the value unchanged.
 */
namespace Welvevik.MODEL.DTO
{
    public class MessageDTO
    {
        private int _MessageId;

        public int MessageId
        {
            get { return _MessageId; }
            set
            {
                _MessageId = value;
            }
        }

        private string _MessageText;

        public string MessageText
        {
            get { return _MessageText; }
            set
            {
                _MessageText = value;
            }
        }

    }
}
