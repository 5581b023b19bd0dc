/*
 * Holds a visitor's id, name, a decimal Sahmiyeh and an IsActive value, each with a Persian
 * Display caption for labels built from metadata.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class VisitorsOfTabletDTO
    {
        private int _VisitorId;
        [Display(Name = "شماره ثابت ویزیتور")]
        public int VisitorId
        {
            get { return _VisitorId; }
            set { _VisitorId = value; }
        }
        private string _VisitorName;
        [Display(Name = "نام ویزیتور")]
        public string VisitorName
        {
            get { return _VisitorName; }
            set { _VisitorName = value; }
        }
        /// <summary>
        /// A decimal with no bound check, so negative values are stored as given.
        /// </summary>
        private decimal _Sahmiyeh;
        [Display(Name = "سهمیه فروش")]
        public decimal Sahmiyeh
        {
            get { return _Sahmiyeh; }
            set { _Sahmiyeh = value; }
        }
        /// <summary>
        /// A string rather than a bool, so any text is accepted and the caller decides which values
        /// count as active; a test such as if (IsActive) does not compile against it.
        /// </summary>
        private string _IsActive;
        [Display(Name = "وضعیت")]
        public string IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
    }
}
