/*
 * Holds one PPC_ProductMenuCategory record: its id, name, order value and active flag. Each is a
 * plain field-backed property with no checks.
 */
namespace DBToolsPlus.MODEL.DATA
{
    public class PPC_ProductMenuCategoryDATA
    {
        private int _PPC_ProductMenuCategoryId;
        private string _CategoryName;
        private int _CategoryOrder;
        /// <summary>
        /// Defaults to false, so a new object reads as inactive until IsActive is set.
        /// </summary>
        private bool _IsActive;

        public int PPC_ProductMenuCategoryId
        {
            get { return _PPC_ProductMenuCategoryId; }
            set { _PPC_ProductMenuCategoryId = value; }
        }

        public string CategoryName
        {
            get { return _CategoryName; }
            set { _CategoryName = value; }
        }

        public int CategoryOrder
        {
            get { return _CategoryOrder; }
            set { _CategoryOrder = value; }
        }

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
    }
    
}
