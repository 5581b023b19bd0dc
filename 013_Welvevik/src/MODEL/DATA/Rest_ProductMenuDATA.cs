/*
 * Holds one product menu tab: id, name, order, active flag, items, timestamp, Shenaseh, a
 * background color as three ints, a category link and a picture. The item list and category object
 * are created on first read, while Picture stays null until set. PPC_ProductMenuCategoryId is a
 * separate field that is not kept in step with ThePPC_ProductMenuCategory.
 */
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class Rest_ProductMenuDATA
    {
        private int _Rest_ProductMenuId;
        private string _TabName;
        private int _TabOrder;
        private bool _IsActive;
        private IList<Rest_ProductMenuItemDATA> _TheRest_ProductMenuItem;
        private byte[] _myTimeStamp;
        private int _Shenaseh;
        private int _BackColorR;
        private int _BackColorG;
        private int _BackColorB;
        private int _PPC_ProductMenuCategoryId;
        private PPC_ProductMenuCategoryDATA _thePPC_ProductMenuCategory;
        private byte[] _Picture;

        public int Rest_ProductMenuId
        {
            get { return _Rest_ProductMenuId; }
            set { _Rest_ProductMenuId = value; }
        }
        public string TabName
        {
            get { return _TabName; }
            set { _TabName = value; }
        }
        public int TabOrder
        {
            get { return _TabOrder; }
            set { _TabOrder = value; }
        }
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        /// Assigning null is allowed; the next read replaces it with a new empty list.
        /// </summary>
        public IList<Rest_ProductMenuItemDATA> TheRest_ProductMenuItem
        {
            get
            {
                if (_TheRest_ProductMenuItem == null)
                {
                    _TheRest_ProductMenuItem = new List<Rest_ProductMenuItemDATA>();
                }

                return _TheRest_ProductMenuItem;
            }
            set { _TheRest_ProductMenuItem = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public int Shenaseh
        {
            get { return _Shenaseh; }
            set { _Shenaseh = value; }
        }

        /// <summary>
        /// The color parts accept any int with no clamping to 0–255, so code building a color from
        /// them must handle out-of-range values.
        /// </summary>
        public int BackColorR
        {
            get { return _BackColorR; }
            set { _BackColorR = value; }
        }
        public int BackColorG
        {
            get { return _BackColorG; }
            set { _BackColorG = value; }
        }
        public int BackColorB
        {
            get { return _BackColorB; }
            set { _BackColorB = value; }
        }

        public int PPC_ProductMenuCategoryId
        {
            get { return _PPC_ProductMenuCategoryId; }
            set { _PPC_ProductMenuCategoryId = value; }
        }
        /// <summary>
        /// Replacing this object does not change PPC_ProductMenuCategoryId; assigning null makes
        /// the next read build a new one.
        /// </summary>
        public PPC_ProductMenuCategoryDATA ThePPC_ProductMenuCategory
        {
            get
            {
                if (_thePPC_ProductMenuCategory == null)
                {
                    _thePPC_ProductMenuCategory = new PPC_ProductMenuCategoryDATA();
                }

                return _thePPC_ProductMenuCategory;
            }
            set { _thePPC_ProductMenuCategory = value; }
        }

        /// <summary>
        /// No default is created here, unlike the list and category, so readers must allow for
        /// null.
        /// </summary>
        public byte[] Picture
        {
            get { return _Picture; }
            set { _Picture = value; }
        }
    }
}
