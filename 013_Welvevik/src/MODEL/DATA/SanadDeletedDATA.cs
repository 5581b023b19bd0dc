/*
 * Holds one Sanad record together with the data kept about its removal: who removed it, from which
 * PC name, when and why. Its child collections (detail rows, three check lists and a list of check
 * ids) and its related objects (user, status, vaseteh customer) are created by their getters on
 * first read. Code that reads them therefore gets an empty list or a default-constructed object
 * rather than null. The id fields UserId, StatusId and VasetehId are separate from the related
 * objects, and setting one does not change the other, so callers must keep them in step.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
	public class SanadDeletedDATA
	{
		private int _SanadeletedId;

		public int SanadeletedId
		{
			get { return _SanadeletedId; }
			set { _SanadeletedId = value; }
		}

		private int _SanadId;

		public int SanadId
		{
			get { return _SanadId; }
			set { _SanadId = value; }
		}

		private int _SanadNumber1;

		public int SanadNumber1
		{
			get { return _SanadNumber1; }
			set { _SanadNumber1 = value; }
		}

		private int _SanadNumber2;

		public int SanadNumber2
		{
			get { return _SanadNumber2; }
			set { _SanadNumber2 = value; }
		}

		private DateTime _SanadDate;

		public DateTime SanadDate
		{
			get { return _SanadDate; }
			set { _SanadDate = value; }
		}

		private IList<SanadDetailDeletedDATA> _TheSanadDetailDelete;

		/// <summary>
		/// On the first read the getter creates and stores an empty List, so
		/// `TheSanadDetailDelete.Add(row)` works on a new instance. Assigning null discards the
		/// rows, and the next read starts a fresh empty list. An assigned list is kept by
		/// reference, so later changes the caller makes to it show here.
		/// </summary>
		public IList<SanadDetailDeletedDATA> TheSanadDetailDelete
		{
			get
			{
				if (_TheSanadDetailDelete == null)
				{
					_TheSanadDetailDelete = new List<SanadDetailDeletedDATA>();
				}
				return _TheSanadDetailDelete;
			}
			set { _TheSanadDetailDelete = value; }
		}

		private string _Comment;

		public string Comment
		{
			get { return _Comment; }
			set { _Comment = value; }
		}

		private bool _End_Save;

		public bool End_Save
		{
			get { return _End_Save; }
			set { _End_Save = value; }
		}

		private bool _SaveFromInvoice;

		public bool SaveFromInvoice
		{
			get { return _SaveFromInvoice; }
			set { _SaveFromInvoice = value; }
		}

		private bool _SaveFromAuto;

		public bool SaveFromAuto
		{
			get { return _SaveFromAuto; }
			set { _SaveFromAuto = value; }
		}

		private int _UserId;

		public int UserId
		{
			get { return _UserId; }
			set { _UserId = value; }
		}

		private UserDATA _theUser;

		/// <summary>
		/// Same lazy pattern as the lists: the first read of a null user stores a new UserDATA, so
		/// merely reading this property allocates an object, and UserId is not filled from it.
		/// </summary>
		public UserDATA theUser
		{
			get
			{
				if (_theUser == null)
				{ _theUser = new UserDATA(); }
				return _theUser;
			}
			set { _theUser = value; }
		}

		private int _StatusId;

		public int StatusId
		{
			get { return _StatusId; }
			set { _StatusId = value; }
		}

		private StatusData _theStatus;

		public StatusData theStatus
		{
			get
			{
				if (_theStatus == null)
				{ _theStatus = new StatusData(); }
				return _theStatus;
			}
			set { _theStatus = value; }
		}

		private int _SanadType;

		public int SanadType
		{
			get { return _SanadType; }
			set { _SanadType = value; }
		}

		private string _SanadTime;

		public string SanadTime
		{
			get { return _SanadTime; }
			set { _SanadTime = value; }
		}

		private byte[] _myTimeStamp;

		/// <summary>
		/// The array is stored and returned as the same reference, not copied, so changing its
		/// bytes after assignment changes the value this object holds.
		/// </summary>
		public byte[] MyTimeStamp
		{
			get { return _myTimeStamp; }
			set { _myTimeStamp = value; }
		}

		#region CheckList
		/// <summary>
		/// The three check lists share the lazy pattern, and each keeps its own list, so a check
		/// added to TheCheckIn does not appear in TheCheckOut or TheCheckKharji.
		/// </summary>
		private IList<CheckDeletedDATA> _theCheckIn;

		public IList<CheckDeletedDATA> TheCheckIn
		{
			get
			{
				if (_theCheckIn == null)
				{
					_theCheckIn = new List<CheckDeletedDATA>();
				}
				return _theCheckIn;
			}
			set { _theCheckIn = value; }
		}

		private IList<CheckDeletedDATA> _theCheckOut;

		public IList<CheckDeletedDATA> TheCheckOut
		{
			get
			{
				if (_theCheckOut == null)
				{
					_theCheckOut = new List<CheckDeletedDATA>();
				}
				return _theCheckOut;
			}
			set { _theCheckOut = value; }
		}

		private IList<CheckDeletedDATA> _theCheckKharji;

		public IList<CheckDeletedDATA> TheCheckKharji
		{
			get
			{
				if (_theCheckKharji == null)
				{
					_theCheckKharji = new List<CheckDeletedDATA>();
				}
				return _theCheckKharji;
			}
			set { _theCheckKharji = value; }
		}

		private IList<int> _CheckIdListForDelete;

		/// <summary>
		/// Holds check ids, not check objects. Like the lists above, it reads as an empty list when
		/// unset, and duplicate ids are kept because List&lt;int&gt; does not filter them.
		/// </summary>
		public IList<int> CheckIdListForDelete
		{
			get
			{
				if (_CheckIdListForDelete == null)
				{
					_CheckIdListForDelete = new List<int>();
				}
				return _CheckIdListForDelete;
			}
			set { _CheckIdListForDelete = value; }
		}
		#endregion

		private int _VasetehId;

		public int VasetehId
		{
			get { return _VasetehId; }
			set { _VasetehId = value; }
		}

		private CustomerData _TheVaseteh;

		public CustomerData TheVaseteh
		{
			get
			{
				if (_TheVaseteh == null)
				{ _TheVaseteh = new CustomerData(); }
				return _TheVaseteh;
			}
			set { _TheVaseteh = value; }
		}

		private string _DeletedUserName;

		public string DeletedUserName
		{
			get { return _DeletedUserName; }
			set { _DeletedUserName = value; }
		}

        private string _DeletedByPcName;
        public string DeletedByPcName
        {
            get { return _DeletedByPcName; }
            set { _DeletedByPcName = value; }
        }


        /// <summary>
        /// The removal date and time are held apart: the DateTime here and the DeletedTime string,
        /// which nothing in this class parses or checks against it.
        /// </summary>
        private DateTime _DeletedDate;

		public DateTime DeletedDate
		{
			get { return _DeletedDate; }
			set { _DeletedDate = value; }
		}

		private string _DeletedTime;

		public string DeletedTime
		{
			get { return _DeletedTime; }
			set { _DeletedTime = value; }
		}

		private string _ReasonOfDelete;

		public string ReasonOfDelete
		{
			get { return _ReasonOfDelete; }
			set { _ReasonOfDelete = value; }
		}

	}
}
