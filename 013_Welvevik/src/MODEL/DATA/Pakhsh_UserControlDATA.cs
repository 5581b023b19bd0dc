/*
 * Holds a decimal percentage value, a password string and an Entered flag as plain properties.
 */
namespace Welvevik.MODEL.DATA
{
    public class Pakhsh_UserControlDATA
    {
        /// <summary>
        /// The value is a decimal with no range check, so values outside 0 to 100 are accepted.
        /// </summary>
        private decimal _NaghdTakhfifPercentInPakhsh; public decimal NaghdTakhfifPercentInPakhsh { get { return _NaghdTakhfifPercentInPakhsh; } set { _NaghdTakhfifPercentInPakhsh = value; } }
        /// <summary>
        /// The password is a plain string property, and no comparison happens in this class.
        /// </summary>
        private string _DeleteInformationFromTabletPassword; public string DeleteInformationFromTabletPassword { get { return _DeleteInformationFromTabletPassword; } set { _DeleteInformationFromTabletPassword = value; } }
        private bool _Entered; public bool Entered { get { return _Entered; } set { _Entered = value; } }
    }
}
