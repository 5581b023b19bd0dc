/*
 * Holds a saved grid layout under a key and name, with the layout bytes, creation date and time
 * string, description, owning user id and a timestamp array.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class SavedGridViewLayoutDATA
    {
        public string SavedLayoutKey { get; set; }
        public string SavedLayoutName { get; set; }
        public byte[] GridViewLayoutFileStream { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateTime { get; set; }
        public string Description { get; set; }
        public int UserId { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
