/*
 * Carries one customer comment with its id and an opaque byte-array stamp; it is only settable
 * properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welvevik.MODEL.DATA
{
    public class CustomerCommentDATA
    {
        public int CustomerCommentId { get; set; }
        public string CustomerComment { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
