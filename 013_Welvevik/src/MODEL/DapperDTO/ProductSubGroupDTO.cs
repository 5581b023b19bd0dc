/*
 * Sub-group record with an unlabeled integer id, plus a code and a name that carry Display labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class ProductSubGroupDTO
    {
      

        public int ProductSubGroupId { get; set; }

        [Display(Name="کد گروه فرعی")]
        public string ProductSubGroupCode { get; set; }

        [Display(Name="نام گروه فرعی")]
        public string ProductSubGroupName { get; set; }
    }
}
