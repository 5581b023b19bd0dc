/*
 * Pairs an int StatusId with its StatusName; SpeedInvoiceEditedSourceDATA creates an empty
 * instance on demand through theStatus.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
   public class StatusData
    {
        private int _StatusId;
        private string _StatusName;

        public int StatusId { get => _StatusId; set => _StatusId = value; }
        public string StatusName { get => _StatusName; set => _StatusName = value; }
    }
}
