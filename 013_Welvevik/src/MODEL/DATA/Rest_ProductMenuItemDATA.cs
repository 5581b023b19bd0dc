/*
 * Places one product on a numbered button of a product menu tab: ids for the item, the tab and the
 * Product_Anbar entry, a product code, the product object, a short name, an active flag, a
 * timestamp and a HasOtherKitchen flag.
 */
namespace Welvevik.MODEL.DATA
{
    public class Rest_ProductMenuItemDATA
    {
        private int _Rest_ProductMenuItemId;
        private int _Rest_ProductMenuId;
        private int _ButtonNo;
        private int _Product_AnbarID;
        private string _ProductCode;
        private Product_AnbarDATA _TheProduct_Anbar;
        private string _ProductMinName;
        private bool _IsActive;
        private byte[] _myTimeStamp;
        private bool _HasOtherKitchen;

        public int Rest_ProductMenuItemId
        {
            get { return _Rest_ProductMenuItemId; }
            set { _Rest_ProductMenuItemId = value; }
        }
        public int Rest_ProductMenuId
        {
            get { return _Rest_ProductMenuId; }
            set { _Rest_ProductMenuId = value; }
        }
        /// <summary>
        /// Stored as given; nothing here checks that button numbers are unique within a tab.
        /// </summary>
        public int ButtonNo
        {
            get { return _ButtonNo; }
            set { _ButtonNo = value; }
        }
        public int Product_AnbarID
        {
            get { return _Product_AnbarID; }
            set { _Product_AnbarID = value; }
        }
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        /// <summary>
        /// Created empty on first read so it never returns null; replacing it leaves
        /// Product_AnbarID and ProductCode as they were, and assigning null makes the next read
        /// build a new one.
        /// </summary>
        public Product_AnbarDATA TheProduct_Anbar
        {
            get
            {
                if (_TheProduct_Anbar == null)
                {
                    _TheProduct_Anbar = new Product_AnbarDATA();
                }

                return _TheProduct_Anbar;
            }
            set { _TheProduct_Anbar = value; }
        }
        public string ProductMinName
        {
            get { return _ProductMinName; }
            set { _ProductMinName = value; }
        }
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public bool HasOtherKitchen
        {
            get { return _HasOtherKitchen; }
            set { _HasOtherKitchen = value; }
        }
    }
}
