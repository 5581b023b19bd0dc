/*
 * Links an ItemID to a ScaleGroup and a Function under a long ID.
 */
namespace Welvevik.MODEL.DATA
{
   public class DibalItemScaleDATA
    {
        public long ID { get; set; }

        public int ItemID { get; set; }

        public int ScaleGroup { get; set; }
        
        public int Function { get; set; }
    }
}
