/*
 * Pairs a branch serial with its name and offers both joined as one display string.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchesSimpleDTO
    {

        [Display(Name = "سریال شعبه")]
        public string BranchSerial { get; set; }

        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }

        [Display(Name = "سریال و نام شعبه")]
        public string BranchSerial_BranchName
        {
            // This is recomputed on each read, and null parts concatenate as empty. For example,
            // serial "12" with a null name gives "12 - ".
            get { return this.BranchSerial + " - " + this.BranchName; }
        }
    }
}
