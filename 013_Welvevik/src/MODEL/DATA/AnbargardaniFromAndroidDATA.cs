/*
 * Holds one record received from a separate client, with two dates, each paired with a separate
 * time string. It also has a number, two user ids, an integer id, a saved flag, a count field and
 * a list of items. The item list getter creates an empty list on first read, so it never returns
 * null. No values are checked or converted here; times stay as the raw strings they were given.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class AnbargardaniFromAndroidDATA
    {
        private int _AnbargardaniFromAndroidId;
        private int _AnbargardaniNumber;
        /// <summary>
        /// The date and the time string below are kept apart; nothing combines or checks them
        /// against each other.
        /// </summary>
        private DateTime _AnbargadaniDate;
        private string _AnbargardaniTime;
        private int _UserId;
        private int _Shenaseh;
        /// <summary>
        /// Defaults to false; nothing here changes it when SabtDate or SabtkonandehUserId are set.
        /// </summary>
        private bool _SabtShodeh;
        private int _FewRadif;
        /// <summary>
        /// A second date-and-time pair with its own user id below, separate from AnbargadaniDate
        /// and UserId.
        /// </summary>
        private DateTime _SabtDate;
        private string _SabtTime;
        private int _SabtkonandehUserId;
        /// <summary>
        /// Stored by reference as given.
        /// </summary>
        private byte[] _myTimeStamp;
        private List<AnbargardaniItemFromAndroidDATA> _theAnbargardaniItemFromAndroid;

        public int AnbargardaniFromAndroidId
        {
            get { return _AnbargardaniFromAndroidId; }
            set { _AnbargardaniFromAndroidId = value; }
        }

        public int AnbargardaniNumber
        {
            get { return _AnbargardaniNumber; }
            set { _AnbargardaniNumber = value; }
        }

        public DateTime AnbargadaniDate
        {
            get { return _AnbargadaniDate; }
            set { _AnbargadaniDate = value; }
        }

        public string AnbargardaniTime
        {
            get { return _AnbargardaniTime; }
            set { _AnbargardaniTime = value; }
        }

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public int Shenaseh
        {
            get { return _Shenaseh; }
            set { _Shenaseh = value; }
        }

        public bool SabtShodeh
        {
            get { return _SabtShodeh; }
            set { _SabtShodeh = value; }
        }

        public int FewRadif
        {
            get { return _FewRadif; }
            set { _FewRadif = value; }
        }

        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }

        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }

        public int SabtkonandehUserId
        {
            get { return _SabtkonandehUserId; }
            set { _SabtkonandehUserId = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public List<AnbargardaniItemFromAndroidDATA> TheAnbargardaniItemFromAndroid
        {
            get
            {
                // Created on first read and kept, so items added through the getter stay in this
                // list.
                if (_theAnbargardaniItemFromAndroid == null)
                {
                    _theAnbargardaniItemFromAndroid = new List<AnbargardaniItemFromAndroidDATA>();
                }
                return _theAnbargardaniItemFromAndroid;
            }
            set { _theAnbargardaniItemFromAndroid = value; }
        }
    }
}
