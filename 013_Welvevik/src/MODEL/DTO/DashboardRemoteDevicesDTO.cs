/*
 * Describes one remote device entry with five text values: an AndroidDeviceId, a TabadolKey, the
 * date and the time a Tabadol was produced, and an active flag. Every property is a plain get/set
 * with no parsing or checks.
 */
using System.Runtime.InteropServices.ComTypes;

namespace Welvevik.MODEL.DTO
{
    public  class DashboardRemoteDevicesDTO
    {
        #region DashboardRemoteDevices Fields

        private string _AndroidDeviceId;
	    private string _TabadolKey;
	    /// <summary>
	    /// Date and time are two separate strings rather than one DateTime, so no calendar check
	    /// happens here and sorting them sorts text, not moments in time.
	    /// </summary>
	    private string _ProduceTabadolDate;
	    private string _ProduceTabadolTime;
	    /// <summary>
	    /// IsActive is text, not a bool, so its meaning depends on the exact string stored.
	    /// </summary>
	    private string _IsActive;
        #endregion DashboardRemoteDevices Fields


        #region DashboardRemoteDevices Public Properties
        public string AndroidDeviceId
        {
           get { return _AndroidDeviceId; }
           set { _AndroidDeviceId = value; }

        }

        public string TabadolKey
        {
           get { return _TabadolKey; }
           set { _TabadolKey = value; }

        }

        public string ProduceTabadolDate
        {
           get { return _ProduceTabadolDate; }
           set { _ProduceTabadolDate = value; }

        }

        public string ProduceTabadolTime
        {
           get { return _ProduceTabadolTime; }
           set { _ProduceTabadolTime = value; }

        }

        public string IsActive
        {
           get { return _IsActive; }
           set { _IsActive = value; }

        }

        #endregion DashboardRemoteDevices Public Properties
    }


    
}
