// Stand-in for the Tiny / TinyPlus USB hardware lock ActiveX (AxTINYLib, TINYLib): no lock is ever present.
// Every query answers "lock not found" (error code 1) and no data, serial or key is ever returned.
using System.ComponentModel;
using System.Windows.Forms;

namespace TINYLib
{
    /// <summary>Fields of a TinyPlus lock's data area.</summary>
    public enum EnumTPlusData { STC_SITE_NAME, STC_LAST_BACUP }
}

namespace AxTINYLib
{
    /// <summary>The Tiny lock control. Nothing is connected: TinyErrCode is always 1 (lock not found).</summary>
    public class AxTiny : Control, ISupportInitialize
    {
        /// <summary>The lock's "lock not found" error code.</summary>
        private const int LockNotFound = 1;

        /// <summary>The designer state of the ActiveX; there is no ActiveX here, so it is ignored.</summary>
        public AxHost.State OcxState { get; set; }

        public bool Initialize { get; set; }
        public string UserPassWord { get; set; }
        public bool ShowTinyInfo { get; set; }
        public string ServerIP { get; set; }
        public bool NetWorkINIT { get; set; }

        public int TinyErrCode => LockNotFound;

        /// <summary>No lock, so no id.</summary>
        public string SpecialID => "";

        /// <summary>No lock, so no data; what is written goes nowhere.</summary>
        public string DataPartition
        {
            get { return ""; }
            set { }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>The TinyPlus lock control. Nothing is connected: the error code is always 1 (lock not found).</summary>
    public class AxTinyPlusCtrl : Control, ISupportInitialize
    {
        private const int LockNotFound = 1;

        /// <summary>The designer state of the ActiveX; there is no ActiveX here, so it is ignored.</summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>Looks for a local lock: none is found.</summary>
        public bool FindFirstTPlus(string userKey, string safeKey1, string safeKey2)
        {
            return false;
        }

        /// <summary>Looks for a network lock: none is found.</summary>
        public bool FindNetTPlus(string serverPath, string userKey)
        {
            return false;
        }

        public int GetTPlusErrorCode()
        {
            return LockNotFound;
        }

        /// <summary>No lock, so no data.</summary>
        public object GetTPlusData(TINYLib.EnumTPlusData field)
        {
            return "";
        }

        public void DisconnectFromTPlus()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
