/*
 * Holds a named playlist and its items. TheMultimediaPlayListItem is a plain auto-property, so it
 * stays null until a list is assigned.
 */
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class MultimediaPlayListDATA
    {
        public int MultimediaPlayListId { get; set; }
        public string MultimediaPlayListName { get; set; }        
        public byte[] MyTimeStamp { get; set; }
        public List<MultimediaPlayListItemDATA> TheMultimediaPlayListItem { get; set; }
    }
}
