/*
 * Holds one playlist entry with its own bytes and file name; MultimediaPlayListId ties it to the
 * owning playlist's id.
 */
namespace Welvevik.MODEL.DATA
{
    public class MultimediaPlayListItemDATA
    {
        public int MultimediaPlayListItemId { get; set; }
        public int MultimediaPlayListId { get; set; }
        public byte[] Attachment { get; set; }
        public string FileName { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
