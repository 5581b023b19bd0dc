/*
 * Holds one CashId entry's code, name, PC address, PC name and active flag as pass-through
 * properties.
 */
namespace Welvevik.MODEL.DTO
{
    public class ClientCashDTO
    {
        private int _CashId;
        private string _CashCode;
        private string _CashName;

        /// <summary>
        /// CashPCIp and CashPcName are plain strings with no address or name format check.
        /// </summary>
        private string _CashPCIp;
        private string _CashPcName;

        /// <summary>
        /// IsActive is text, not a bool, so any string value is stored.
        /// </summary>
        private string _IsActive;

        public int CashId
        {
            get { return _CashId; }
            set { _CashId = value; }
        }

        public string CashCode
        {
            get { return _CashCode; }
            set { _CashCode = value; }
        }

        public string CashName
        {
            get { return _CashName; }
            set { _CashName = value; }
        }

        public string CashPCIp
        {
            get { return _CashPCIp; }
            set { _CashPCIp = value; }
        }

        public string CashPcName
        {
            get { return _CashPcName; }
            set { _CashPcName = value; }
        }

        public string IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
    }
}
