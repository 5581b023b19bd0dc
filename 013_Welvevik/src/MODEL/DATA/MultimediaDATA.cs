/*
 * Holds one stored file as auto-properties: its bytes in Attachment, its name and category, a
 * favorite flag, a description and MyTimeStamp.
 */
namespace Welvevik.MODEL.DATA
{
    public class MultimediaDATA
    {
        public int MultimediaId { get; set; }
        public byte[] Attachment { get; set; }
        public string FileName { get; set; }
        public string CategoryName { get; set; }
        public bool Favorite { get; set; }
        public string Description { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
