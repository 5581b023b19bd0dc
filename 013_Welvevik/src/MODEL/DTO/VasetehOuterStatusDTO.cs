/*
 * Describes one invoice with its start date, customer, Vaseteh id and name, region id and name,
 * two decimal amounts, a user id and an IsSelect flag. The names sit beside their ids as copies
 * and are not looked up from them.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class VasetehOuterStatusDTO
    {
        private int _SpeedInvoiceId;
        public int SpeedInvoiceId
        {
            get { return _SpeedInvoiceId; }
            set { _SpeedInvoiceId = value; }
        }
        private DateTime _StartDate;
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }
        private string _CustomerName;
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
        private string _VasetehName;
        public string VasetehName
        {
            get { return _VasetehName; }
            set { _VasetehName = value; }
        }
        /// <summary>
        /// FNesieh and HazinehPeik are independent decimals; neither is derived from the other
        /// here.
        /// </summary>
        private decimal _FNesieh;
        public decimal FNesieh
        {
            get { return _FNesieh; }
            set { _FNesieh = value; }
        }
        private int _VasetehId;
        public int VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }
        }
        /// <summary>
        /// RegionId and RegionName are set separately, so nothing here keeps the name matched to
        /// the id.
        /// </summary>
        private int _RegionId;
        public int RegionId
        {
            get { return _RegionId; }
            set { _RegionId = value; }
        }
        private string _RegionName;
        public string RegionName
        {
            get { return _RegionName; }
            set { _RegionName = value; }
        }
        private decimal _HazinehPeik;
        public decimal HazinehPeik
        {
            get { return _HazinehPeik; }
            set { _HazinehPeik = value; }
        }
        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        /// <summary>
        /// Defaults to false and is not used anywhere else in this class, so it only records the
        /// selection state the caller sets.
        /// </summary>
        private bool _IsSelect;
        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }
    }
}
