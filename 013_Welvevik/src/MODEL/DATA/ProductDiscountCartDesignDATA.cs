/*
 * Describes a printable layout: page margins, a background size of BackWidth by BackHeight, row
 * and column counts (FewRow, FewCol) with gaps between them, four text captions, and a list of
 * positioned text items. The constructor fills every new instance with a default layout of nine
 * items, numbered by Radif from 0 to 8. Any value that is not assigned afterwards keeps those
 * defaults. FewRow and FewCol turn a stored 0 into 1 when read, so the counts never report zero.
 */
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class ProductDiscountCartDesignDATA
    {
        /// <summary>
        /// Starts at 0, the value a design has before it is given an id.
        /// </summary>
        private int _ProductDiscountCartDesignId = 0;
        private string _ReportName = null;
        private int _TopMargin = 0;
        private int _RightMargin = 0;
        private int _BottomMargin = 0;
        private int _LeftMargin = 0;
        private string _Text1 = null;
        private string _Text2 = null;
        private string _Text3 = null;
        private string _Text4 = null;
        private bool _Landscape = false;
        /// <summary>
        /// Starts null and is created by the TheProductDiscountCartDesignItems getter, which the
        /// constructor triggers on its first Add.
        /// </summary>
        private IList<ProductDiscountCartDesignItemsDATA> _theProductDiscountCartDesignItems = null;
        private int _BackWidth = 0;
        private int _BackHeight = 0;
        /// <summary>
        /// 0 here means unset; the FewRow and FewCol getters rewrite it to 1 on read.
        /// </summary>
        private int _FewRow = 0;
        private int _FewCol = 0;
        private int _HorizontalGap = 0;
        private int _VerticalGap = 0;
        private int _Chideman = 0;
        private bool _ShowBox = false;
        public int ProductDiscountCartDesignId
        {
            get { return _ProductDiscountCartDesignId; }
            set { _ProductDiscountCartDesignId = value; }
        }
        //-------------
        public string ReportName
        {
            get { return _ReportName; }
            set { _ReportName = value; }
        }
        //------------
        public int TopMargin
        {
            get { return _TopMargin; }
            set { _TopMargin = value; }
        }
        //-----------
        public int RightMargin
        {
            get { return _RightMargin; }
            set { _RightMargin = value; }
        }
        //-----------
        public int BottomMargin
        {
            get { return _BottomMargin; }
            set { _BottomMargin = value; }
        }
        //-------------
        public int LeftMargin
        {
            get { return _LeftMargin; }
            set { _LeftMargin = value; }
        }
        //------------
        public string Text1
        {
            get { return _Text1; }
            set { _Text1 = value; }
        }
        //--------
        public string Text2
        {
            get { return _Text2; }
            set { _Text2 = value; }
        }
        //---------
        public string Text3
        {
            get { return _Text3; }
            set { _Text3 = value; }
        }
        //-------
        public string Text4
        {
            get { return _Text4; }
            set { _Text4 = value; }
        }
        //--------
        public bool Landscape
        {
            get { return _Landscape; }
            set { _Landscape = value; }
        }
        //---------
        public IList<ProductDiscountCartDesignItemsDATA> TheProductDiscountCartDesignItems
        {
            // The constructor relies on this getter to create the list before its first Add, since
            // the field itself starts null.
            get 
            {
                if(_theProductDiscountCartDesignItems == null)
                {
                    _theProductDiscountCartDesignItems = new List<ProductDiscountCartDesignItemsDATA>();
                }
                return _theProductDiscountCartDesignItems; 
            }
            // Assigning a new list drops the nine default items added by the constructor.
            // Assigning null gives an empty list on the next read.
            set { _theProductDiscountCartDesignItems = value; }
        }
        //----------
        public int BackWidth
        {
            get { return _BackWidth; }
            set { _BackWidth = value; }
        }
        //-----------
        public int BackHeight
        {
            get { return _BackHeight; }
            set { _BackHeight = value; }
        }
        //-------------
        public int FewRow
        {
            // A stored 0 becomes 1 and is written back, so the first read changes the field;
            // negative values pass through unchanged. Example: after FewRow = 0, reading returns 1
            // and the field now holds 1.
            get
            {
                if(_FewRow == 0)
                {
                    _FewRow = 1;
                }
                return _FewRow;
            }
            set { _FewRow = value; }
        }
        //------------
        public int FewCol
        {
            // Same rule as FewRow: setting FewCol to 0 and reading it returns 1, while 3 stays 3.
            get
            {
                if(_FewCol == 0)
                {
                    _FewCol = 1;
                }
                return _FewCol;
            }
            set { _FewCol = value; }
        }
        //----------
        public int HorizontalGap
        {
            get { return _HorizontalGap; }
            set { _HorizontalGap = value; }
        }
        //--------
        public int VerticalGap
        {
            get { return _VerticalGap; }
            set { _VerticalGap = value; }
        }
        //---------
        public int Chideman
        {
            // A plain int that the constructor sets to 0; nothing here restricts its values.
            get { return _Chideman; }
            set { _Chideman = value; }
        }
        //-----------
        public bool ShowBox
        {
            get { return _ShowBox; }
            set { _ShowBox = value; }
        }

        //---------
        public ProductDiscountCartDesignDATA()
        {
            // Defaults applied on every construction: top and bottom margins 0, left and right
            // margins 5, a 750 by 290 background, and a fixed Persian report name.
            BottomMargin = 0;
            LeftMargin = 5;
            ReportName = "پیش فرض";
            RightMargin = 5;
            TopMargin = 0;
            Chideman = 0;
            BackWidth = 750;
            BackHeight = 290;

            // Each item is a new object added through TheProductDiscountCartDesignItems. Assigning
            // a fresh instance to tmp before each Add keeps the nine entries distinct, because
            // reusing one object would put the same reference in the list nine times.
            ProductDiscountCartDesignItemsDATA tmp = new ProductDiscountCartDesignItemsDATA();
            // Radif follows insertion order, so item n of the list carries Radif n, from 0 up to
            // 8.
            tmp.Radif = 0;
            tmp.Namayesh = true;
            tmp.JahateNamayesh = 1;
            tmp.GhalamName = "Tahoma";
            tmp.GhalamSize = 90;
            tmp.GhalamStyle = "Bold";
            tmp.FromLeft = 400;
            tmp.FromTop = 18;
            tmp.Witdh = 115;
            tmp.Height = 30;
            TheProductDiscountCartDesignItems.Add(tmp);

            tmp = new ProductDiscountCartDesignItemsDATA();
            tmp.Radif = 1;
            tmp.Namayesh = true;
            tmp.JahateNamayesh = 1;
            tmp.GhalamName = "Tahoma";
            tmp.GhalamSize = 48;
            tmp.GhalamStyle = "Bold";
            tmp.FromLeft = 353;
            tmp.FromTop = 54;
            tmp.Witdh = 191;
            tmp.Height = 29;
            TheProductDiscountCartDesignItems.Add(tmp);

            tmp = new ProductDiscountCartDesignItemsDATA();
            tmp.Radif = 2;
            tmp.Namayesh = true;
            tmp.JahateNamayesh = 1;
            tmp.GhalamName = "Tahoma";
            tmp.GhalamSize = 48;
            tmp.GhalamStyle = "Bold";
            tmp.FromLeft = 48;
            tmp.FromTop = 87;
            tmp.Witdh = 179;
            tmp.Height = 26;
            TheProductDiscountCartDesignItems.Add(tmp);

            tmp = new ProductDiscountCartDesignItemsDATA();
            tmp.Radif = 3;
            tmp.Namayesh = true;
            tmp.JahateNamayesh = 1;
            tmp.GhalamName = "Tahoma";
            tmp.GhalamSize = 14;
            tmp.GhalamStyle = "Bold";
            tmp.FromLeft = 109;
            tmp.FromTop = 155;
            tmp.Witdh = 378;
            tmp.Height = 26;
            TheProductDiscountCartDesignItems.Add(tmp);

            // Items with Radif 4, 6, 7 and 8 start with Namayesh false, while 0 to 3 and 5 start
            // true.
            tmp = new ProductDiscountCartDesignItemsDATA();
            tmp.Radif = 4;
            tmp.Namayesh = false;
            tmp.JahateNamayesh = 1;
            tmp.GhalamName = "Tahoma";
            tmp.GhalamSize = 10;
            tmp.GhalamStyle = "Bold";
            tmp.FromLeft = 403;
            tmp.FromTop = 192;
            tmp.Witdh = 102;
            tmp.Height = 26;
            TheProductDiscountCartDesignItems.Add(tmp);

            tmp = new ProductDiscountCartDesignItemsDATA();
            tmp.Radif = 5;
            tmp.Namayesh = true;
            tmp.JahateNamayesh = 1;
            tmp.GhalamName = "Tahoma";
            tmp.GhalamSize = 18;
            tmp.GhalamStyle = "Bold";
            tmp.FromLeft = 385;
            tmp.FromTop = 245;
            tmp.Witdh = 164;
            tmp.Height = 26;
            TheProductDiscountCartDesignItems.Add(tmp);

            tmp = new ProductDiscountCartDesignItemsDATA();
            tmp.Radif = 6;
            tmp.Namayesh = false;
            tmp.JahateNamayesh = 1;
            tmp.GhalamName = "Tahoma";
            tmp.GhalamSize = 10;
            tmp.GhalamStyle = "Bold";
            tmp.FromLeft = 201;
            tmp.FromTop = 252;
            tmp.Witdh = 157;
            tmp.Height = 26;
            TheProductDiscountCartDesignItems.Add(tmp);

            tmp = new ProductDiscountCartDesignItemsDATA();
            tmp.Radif = 7;
            tmp.Namayesh = false;
            tmp.JahateNamayesh = 1;
            tmp.GhalamName = "Tahoma";
            tmp.GhalamSize = 10;
            tmp.GhalamStyle = "Bold";
            tmp.FromLeft = 30;
            tmp.FromTop = 238;
            tmp.Witdh = 125;
            tmp.Height = 33;
            TheProductDiscountCartDesignItems.Add(tmp);

            // Item 8 copies item 7's position and size exactly (30, 238, 125 by 33), so if both
            // were shown they would cover the same rectangle.
            tmp = new ProductDiscountCartDesignItemsDATA();
            tmp.Radif = 8;
            tmp.Namayesh = false;
            tmp.JahateNamayesh = 1;
            tmp.GhalamName = "Tahoma";
            tmp.GhalamSize = 10;
            tmp.GhalamStyle = "Bold";
            tmp.FromLeft = 30;
            tmp.FromTop = 238;
            tmp.Witdh = 125;
            tmp.Height = 33;
            TheProductDiscountCartDesignItems.Add(tmp);

            // Landscape false and the four captions finish the defaults. Text1 gets a Persian
            // caption, and Text2 to Text4 get short texts that end in their own number.
            Landscape = false;
            Text1 = "قیمت مصرف کننده";
            Text2 = "متن 2";
            Text3 = "متن 3";
            Text4 = "متن 4";

        }
    }
}
