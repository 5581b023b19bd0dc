/*
 * Holds one menu tab: an id, TabName, TabOrder, a bool IsActive and an int Shenaseh, each wrapped
 * over a private field with no checks.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class PPC_ProductMenuDTO
    {
        private int _PPC_ProductMenuId;
        public int PPC_ProductMenuId
        {
            get { return _PPC_ProductMenuId; }
            set { _PPC_ProductMenuId = value; }
        }

        private string _TabName;
        public string TabName
        {
            get { return _TabName; }
            set { _TabName = value; }
        }

        /// <summary>
        /// TabOrder is a plain int with no range or uniqueness check, so duplicate or negative
        /// orders are stored as given.
        /// </summary>
        private int _TabOrder;
        public int TabOrder
        {
            get { return _TabOrder; }
            set { _TabOrder = value; }
        }

        /// <summary>
        /// Unlike the category DTO, IsActive is a bool here, so a new instance starts as false.
        /// </summary>
        private bool _IsActive;
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        private int _Shenaseh;
        public int Shenaseh
        {
            get { return _Shenaseh; }
            set { _Shenaseh = value; }
        }

    }
}
