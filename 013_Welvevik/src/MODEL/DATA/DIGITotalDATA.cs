/*
 * Groups DIGIDetailDATA lines under a SCALENO and RECEIPTNO pair.
 */
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class DIGITotalDATA
    {
        private int _SCALENO;
        private int _RECEIPTNO;
        private IList<DIGIDetailDATA> _theDIGIDeatil;
        //-------------------------------------
        public int SCALENO
        {
            get { return _SCALENO; }
            set { _SCALENO = value; }
        }
        //-------------------------------------
        public int RECEIPTNO
        {
            get { return _RECEIPTNO; }
            set { _RECEIPTNO = value; }
        }
        //-------------------------------------

        public IList<DIGIDetailDATA> TheDIGIDeatil
        {
            get
            {
                // The list is created on the first read when it is null, so TheDIGIDeatil.Add
                // works on a new object. Assigning null resets it, and the next read creates a
                // fresh empty list instead of returning null.
                if (_theDIGIDeatil == null)
                {
                    _theDIGIDeatil = new List<DIGIDetailDATA>();
                }
                return _theDIGIDeatil;
            }
            set { _theDIGIDeatil = value; }
        }
    }


}
