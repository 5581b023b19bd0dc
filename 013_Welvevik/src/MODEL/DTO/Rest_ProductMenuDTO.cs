/*
 * Describes one tab of a product menu: its id, the PPC_ProductMenuCategoryId and CategoryName it
 * maps to, a TabName and TabOrder, a text Status, an integer Shenaseh, a background color as
 * separate R, G and B ints, and a picture as raw bytes. All members are private fields behind
 * plain get/set properties, with no computed values.
 */
namespace Welvevik.MODEL.DTO
{
    public class Rest_ProductMenuDTO
    {
        private int _Rest_ProductMenuId;
        /// <summary>
        /// The category is carried both as an id and as a name; nothing here keeps the two in step.
        /// </summary>
        private int _PPC_ProductMenuCategoryId;
        private string _CategoryName;
        private string _TabName;
        /// <summary>
        /// TabOrder is only stored; ordering and uniqueness among tabs are not enforced here.
        /// </summary>
        private int _TabOrder;
        private string _Status;
        private int _Shenaseh;
        /// <summary>
        /// The three color channels are plain ints stored as given, with no clamping; a consumer
        /// that builds a color from them must keep each within 0 to 255.
        /// </summary>
        private int _BackColorR;
        private int _BackColorG;
        private int _BackColorB;
        /// <summary>
        /// Picture is a byte array returned by reference, so changes a caller makes to its contents
        /// affect this object.
        /// </summary>
        private byte[] _Picture;

        public int Rest_ProductMenuId
        {
            get { return _Rest_ProductMenuId; }
            set { _Rest_ProductMenuId = value; }
        }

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

        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public int Shenaseh
        {
            get { return _Shenaseh; }
            set { _Shenaseh = value; }
        }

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

        public byte[] Picture
        {
            get { return _Picture; }
            set { _Picture = value; }
        }

        public Rest_ProductMenuDTO()
        {
        }
    }
}
