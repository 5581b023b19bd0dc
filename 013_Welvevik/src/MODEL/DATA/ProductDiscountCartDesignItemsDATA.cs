/*
 * Holds one positioned text item of a ProductDiscountCartDesignDATA layout. It records the parent
 * design id, its index Radif, a Namayesh flag, a Ghalam name, size and style (the parent's
 * defaults use Tahoma and Bold), a JahateNamayesh value, and a rectangle of FromLeft, FromTop,
 * Witdh and Height. All members are plain pass-through properties with no validation.
 */
namespace Welvevik.MODEL.DATA
{
    public class ProductDiscountCartDesignItemsDATA
    {
        private int _ProductDiscountCartDesignItemsId = 0;

        /// <summary>
        /// Links back to the parent design. The default items built by the parent constructor leave
        /// it at 0.
        /// </summary>
        private int _ProductDiscountCartDesignId = 0;

        private int _Radif = 0;

        private bool _Namayesh = false;

        private string _GhalamName = null;

        private int _GhalamSize = 0;

        private string _GhalamStyle = null;

        private int _JahateNamayesh = 0;

        /// <summary>
        /// Spelled Witdh, and any code reading the item's width must use that spelling.
        /// </summary>
        private int _Witdh = 0;

        private int _Height = 0;

        /// <summary>
        /// Position and size are plain ints with no check for negatives or for fitting within the
        /// parent's BackWidth and BackHeight.
        /// </summary>
        private int _FromLeft = 0;

        private int _FromTop = 0;

        public int ProductDiscountCartDesignItemsId
        {
            get { return _ProductDiscountCartDesignItemsId; }
            set { _ProductDiscountCartDesignItemsId = value; }
        }
        //---------
        public int ProductDiscountCartDesignId
        {
            get { return _ProductDiscountCartDesignId; }
            set { _ProductDiscountCartDesignId = value; }
        }
        //------------
        public int Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }
        //--------
        public bool Namayesh
        {
            get { return _Namayesh; }
            set { _Namayesh = value; }
        }
        //----------
        public string GhalamName
        {
            get { return _GhalamName; }
            set { _GhalamName = value; }
        }
        //-----------
        public int GhalamSize
        {
            get { return _GhalamSize; }
            set { _GhalamSize = value; }
        }
        //----------
        public string GhalamStyle
        {
            get { return _GhalamStyle; }
            set { _GhalamStyle = value; }
        }
        //-------
        public int JahateNamayesh
        {
            get { return _JahateNamayesh; }
            set { _JahateNamayesh = value; }
        }

        //-----------
        public int Witdh
        {
            get { return _Witdh; }
            set { _Witdh = value; }
        }
        //--------------
        public int Height
        {
            get { return _Height; }
            set { _Height = value; }
        }
        //-----------
        public int FromLeft
        {
            get { return _FromLeft; }
            set { _FromLeft = value; }
        }
        //----------
        public int FromTop
        {
            get { return _FromTop; }
            set { _FromTop = value; }
        }
                        }
}
