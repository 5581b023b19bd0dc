/*
 * Holds one button on a menu: its own id, the PPC_ProductMenuId of its menu, a button number,
 * product identifiers and a name, and two bool flags. All members are plain property wrappers.
 */
namespace Welvevik.MODEL.DTO
{
    public class PPC_ProductMenuItemDTO
    {
        private int _PPC_ProductMenuItemId;
        public int PPC_ProductMenuItemId
        {
            get { return _PPC_ProductMenuItemId; }
            set { _PPC_ProductMenuItemId = value; }
        }

        /// <summary>
        /// Links the item to a PPC_ProductMenuDTO by id. Its value stays 0 until the filling code
        /// assigns it, because no constructor sets it.
        /// </summary>
        private int _PPC_ProductMenuId;
        public int PPC_ProductMenuId
        {
            get { return _PPC_ProductMenuId; }
            set { _PPC_ProductMenuId = value; }
        }

        /// <summary>
        /// ButtonNo is not checked here for range or uniqueness.
        /// </summary>
        private int _ButtonNo;
        public int ButtonNo
        {
            get { return _ButtonNo; }
            set { _ButtonNo = value; }
        }

        private int _Product_AnbarID;
        public int Product_AnbarID
        {
            get { return _Product_AnbarID; }
            set { _Product_AnbarID = value; }
        }

        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private string _ProductMinName;
        public string ProductMinName
        {
            get { return _ProductMinName; }
            set { _ProductMinName = value; }
        }

        /// <summary>
        /// Both bool flags start as false on a new instance.
        /// </summary>
        private bool _IsActive;
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        private bool _HasOtherKitchen;
        public bool HasOtherKitchen
        {
            get { return _HasOtherKitchen; }
            set { _HasOtherKitchen = value; }
        }

    }
}
