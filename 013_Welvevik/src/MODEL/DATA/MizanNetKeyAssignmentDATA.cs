/*
 * Carries one key assignment as four int fields: class code, page, key and switch numbers. Each is
 * 0 until set, and none is range checked.
 */
namespace Welvevik.MODEL.DATA
{
    public class MizanNetKeyAssignmentDATA
    {
        private int _KeyClassCode; public int KeyClassCode { get { return _KeyClassCode; } set { _KeyClassCode = value; } }
        private int _PageNo; public int PageNo { get { return _PageNo; } set { _PageNo = value; } }
        private int _KeyNo; public int KeyNo { get { return _KeyNo; } set { _KeyNo = value; } }
        private int _KeySwitchNo; public int KeySwitchNo { get { return _KeySwitchNo; } set { _KeySwitchNo = value; } }     

    }
}
