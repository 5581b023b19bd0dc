/*
 * Holds a set of scale system settings for one request: three bool switches, a currency type, a
 * GorfehName string and a workstation number.
 */
namespace Welvevik.MODEL.DATA
{
    public class RadinScale_MKIISystemSettingDATA
    {
        private int _Id;
        private int _RequestId;
        /// <summary>
        /// MemoryMap, PackingTareActive and Beep start false, so a new object has all three off
        /// until they are set.
        /// </summary>
        private bool _MemoryMap;
        private bool _PackingTareActive;
        private bool _Beep;
        /// <summary>
        /// CurrencyType and WorkstationNo are ints with no range check and start at zero;
        /// GorfehName starts null.
        /// </summary>
        private int _CurrencyType;
        private string _GorfehName;
        private int _WorkstationNo;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public int RequestId
        {
            get { return _RequestId; }
            set { _RequestId = value; }
        }
        public bool MemoryMap
        {
            get { return _MemoryMap; }
            set { _MemoryMap = value; }
        }
        public bool PackingTareActive
        {
            get { return _PackingTareActive; }
            set { _PackingTareActive = value; }
        }
        public bool Beep
        {
            get { return _Beep; }
            set { _Beep = value; }
        }
        public int CurrencyType
        {
            get { return _CurrencyType; }
            set { _CurrencyType = value; }
        }
        public string GorfehName
        {
            get { return _GorfehName; }
            set { _GorfehName = value; }
        }
        public int WorkstationNo
        {
            get { return _WorkstationNo; }
            set { _WorkstationNo = value; }
        }
    }
}
