/*
 * Records one edit as pairs of old and new values, for FirstBedBes tied to CustomerId and for
 * FirstExist and FirstPurchasePrice tied to AnbarId and ProductId, along with the user and the
 * insert date and time. Each property is a plain get/set over a private field. Nothing here
 * compares old to new or computes a difference, so a change has to be derived outside, for example
 * NewFirstExist 12 minus OldFirstExist 10 gives 2.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class FirstDorehEditedArshiveDATA
    {
        private int _EditedId;

        public int EditedId
        {
            get { return _EditedId; }
            set { _EditedId = value; }
        }

        /// <summary>
        /// EditedType is a bare int with no enum or range check, so this class doesn't enforce
        /// which group of old/new fields applies to a given row.
        /// </summary>
        private int _EditedType;

        public int EditedType
        {
            get { return _EditedType; }
            set { _EditedType = value; }
        }

        private int _CustomerId;

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        /// <summary>
        /// OldFirstBedBes and NewFirstBedBes both default to 0, so a row that only sets the product
        /// fields still carries two zero balances here.
        /// </summary>
        private decimal _OldFirstBedBes;

        public decimal OldFirstBedBes
        {
            get { return _OldFirstBedBes; }
            set { _OldFirstBedBes = value; }
        }

        private decimal _NewFirstBedBes;

        public decimal NewFirstBedBes
        {
            get { return _NewFirstBedBes; }
            set { _NewFirstBedBes = value; }
        }


        private int _AnbarId;

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        private int _ProductId;

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private decimal _OldFirstExist;

        public decimal OldFirstExist
        {
            get { return _OldFirstExist; }
            set { _OldFirstExist = value; }
        }

        private decimal _NewFirstExist;

        public decimal NewFirstExist
        {
            get { return _NewFirstExist; }
            set { _NewFirstExist = value; }
        }

        private decimal _OldFirstPurchasePrice;

        public decimal OldFirstPurchasePrice
        {
            get { return _OldFirstPurchasePrice; }
            set { _OldFirstPurchasePrice = value; }
        }

        private decimal _NewFirstPurchasePrice;

        public decimal NewFirstPurchasePrice
        {
            get { return _NewFirstPurchasePrice; }
            set { _NewFirstPurchasePrice = value; }
        }

        /// <summary>
        /// InsertDate is a DateTime and InsertTime is a string, stored separately, and nothing
        /// keeps them consistent.
        /// </summary>
        private DateTime _InsertDate;

        public DateTime InsertDate
        {
            get { return _InsertDate; }
            set { _InsertDate = value; }
        }

        private string _InsertTime;

        public string InsertTime
        {
            get { return _InsertTime; }
            set { _InsertTime = value; }
        }

        private int _UserId;

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// The getter returns the same array the setter stored, so outside changes to its bytes
        /// alter this object's value.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
      
    }
}
