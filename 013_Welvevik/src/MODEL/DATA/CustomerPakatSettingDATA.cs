/*
 * Holds one layout setting under a ReportName: four margins, a background image with its width and
 * height, Comment and Ferestandeh texts, and a list of CustomerPakatItemsSettingDATA records that
 * each place one item by Radif. The constructor fills in a complete default layout. Margins are 0
 * top and bottom and 5 left and right, the background area is 750 by 290, and there are ten item
 * records with Radif 0 through 9. Each record has a Tahoma font, a Namayesh flag, a JahateNamayesh
 * value and a box given by FromLeft, FromTop, Witdh and Height. The item list is created on first
 * read, so Add works on any instance.
 */
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Nothing in this class validates its values: margins, sizes and item positions accept any
    /// int, including zero or negative, and are returned exactly as stored.
    /// </summary>
    public class CustomerPakatSettingDATA
    {
        private int _CustomerPakatSettingId;
        private string _ReportName;
        private int _TopMargin;
        private int _RightMargin;
        private int _BottomMargin;
        private int _LeftMargin;
        private string _Ferestandeh;
        private string _Comment;
        /// <summary>
        /// Raw image bytes, kept by reference; the constructor leaves this null, so readers must
        /// allow for a layout with no background image.
        /// </summary>
        private byte[] _BackImage;
        /// <summary>
        /// Stays null until TheCustomerPakatSettingItems is read or assigned; the constructor reads
        /// it at once while adding the defaults, so on a constructed object it is non-null until a
        /// caller assigns null.
        /// </summary>
        private IList<CustomerPakatItemsSettingDATA> _theCustomerPakatSettingItems;
        private int _BackWidth;
        private int _BackHeight;
        //-------------------------------------------------
        public int CustomerPakatSettingId
        {
            get { return _CustomerPakatSettingId; }
            set { _CustomerPakatSettingId = value; }
        }
        //-------------------------------------------------
        public string ReportName
        {
            get { return _ReportName; }
            set { _ReportName = value; }
        }
        //-------------------------------------------------
        public int TopMargin
        {
            get { return _TopMargin; }
            set { _TopMargin = value; }
        }
        //-------------------------------------------------
        public int RightMargin
        {
            get { return _RightMargin; }
            set { _RightMargin = value; }
        }
        //-------------------------------------------------
        public int BottomMargin
        {
            get { return _BottomMargin; }
            set { _BottomMargin = value; }
        }
        //-------------------------------------------------
        public int LeftMargin
        {
            get { return _LeftMargin; }
            set { _LeftMargin = value; }
        }
        //-------------------------------------------------
        public string Ferestandeh
        {
            get { return _Ferestandeh; }
            set { _Ferestandeh = value; }
        }
        //-------------------------------------------------
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
        //-------------------------------------------------
        public byte[] BackImage
        {
            get { return _BackImage; }
            set { _BackImage = value; }
        }
        //-------------------------------------------------
        public IList<CustomerPakatItemsSettingDATA> TheCustomerPakatSettingItems
        {
            get
            {
                // A null list is replaced by a new empty List and kept, so later reads return that
                // same instance and items added through the getter stay on the object; assigning
                // null through the setter sends the next read down this path again.
                if (_theCustomerPakatSettingItems == null)
                {
                    _theCustomerPakatSettingItems = new List<CustomerPakatItemsSettingDATA>();
                }
                return _theCustomerPakatSettingItems;
            }
            set
            {
                // Stores the caller's list reference, not a copy, so later Add or Remove calls the
                // caller makes on that list change this setting too; assigning a list replaces the
                // one holding the ten default items.
                _theCustomerPakatSettingItems = value;
            }
        }
        //-------------------------------------------------
        public int BackWidth
        {
            get { return _BackWidth; }
            set { _BackWidth = value; }
        }
        //-------------------------------------------------
        public int BackHeight
        {
            get { return _BackHeight; }
            set { _BackHeight = value; }
        }

        /// <summary>
        /// Each new instance starts with the full default layout; because the ten items are added
        /// here, a record added through the getter goes after them at index 10, while assigning a
        /// new list replaces them.
        /// </summary>
        public CustomerPakatSettingDATA()
        {
            BottomMargin = 0;
            LeftMargin = 5;
            // ReportName gets a fixed non-empty text, so a fresh object never has a null or empty
            // name.
            ReportName = "پیش فرض";
            RightMargin = 5;
            TopMargin = 0;

            // Every default item box fits inside this 750 by 290 area: the largest right edge is
            // Radif 5 at 385+164=549, and the largest bottom edge is Radif 6 at 252+26=278.
            BackWidth = 750;
            BackHeight = 290;

            //آدرس
            CustomerPakatItemsSettingDATA theCustomerPakatItemsSetting = new CustomerPakatItemsSettingDATA();
            // The same variable is reused, but a new object is created before each block; without
            // that new, these assignments would change the record already in the list, and the
            // next Add would insert the same reference twice.
            theCustomerPakatItemsSetting.Radif = 0;
            theCustomerPakatItemsSetting.Namayesh = true;
            theCustomerPakatItemsSetting.JahateNamayesh = 1;
            theCustomerPakatItemsSetting.GhalamName = "Tahoma";
            theCustomerPakatItemsSetting.GhalamSize = 12;
            theCustomerPakatItemsSetting.GhalamStyle = "Bold";
            theCustomerPakatItemsSetting.FromLeft = 400;
            theCustomerPakatItemsSetting.FromTop = 18;
            theCustomerPakatItemsSetting.Witdh = 115;
            theCustomerPakatItemsSetting.Height = 30;
            // Items are added in Radif order 0 to 9, so in the default list an item's index equals
            // its Radif; for example, the record at index 3 has Radif 3.
            TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSetting);
            //تاریخ چاپ
            theCustomerPakatItemsSetting = new CustomerPakatItemsSettingDATA();
            // Radif 1 is the only default item with GhalamStyle Regular; the other nine use Bold.
            theCustomerPakatItemsSetting.Radif = 1;
            theCustomerPakatItemsSetting.Namayesh = true;
            theCustomerPakatItemsSetting.JahateNamayesh = 0;
            theCustomerPakatItemsSetting.GhalamName = "Tahoma";
            theCustomerPakatItemsSetting.GhalamSize = 10;
            theCustomerPakatItemsSetting.GhalamStyle = "Regular";
            theCustomerPakatItemsSetting.FromLeft = 353;
            theCustomerPakatItemsSetting.FromTop = 54;
            theCustomerPakatItemsSetting.Witdh = 191;
            theCustomerPakatItemsSetting.Height = 29;
            TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSetting);
            //عنوان
            theCustomerPakatItemsSetting = new CustomerPakatItemsSettingDATA();
            // JahateNamayesh takes only the values 0, 1 and 2 in these defaults; the value 2 is
            // used by Radif 2, 5 and 6.
            theCustomerPakatItemsSetting.Radif = 2;
            theCustomerPakatItemsSetting.Namayesh = true;
            theCustomerPakatItemsSetting.JahateNamayesh = 2;
            theCustomerPakatItemsSetting.GhalamName = "Tahoma";
            theCustomerPakatItemsSetting.GhalamSize = 12;
            theCustomerPakatItemsSetting.GhalamStyle = "Bold";
            theCustomerPakatItemsSetting.FromLeft = 48;
            theCustomerPakatItemsSetting.FromTop = 87;
            theCustomerPakatItemsSetting.Witdh = 179;
            theCustomerPakatItemsSetting.Height = 26;
            TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSetting);
            //آدرس و تلفن گیرنده
            theCustomerPakatItemsSetting = new CustomerPakatItemsSettingDATA();
            theCustomerPakatItemsSetting.Radif = 3;
            theCustomerPakatItemsSetting.Namayesh = true;
            theCustomerPakatItemsSetting.JahateNamayesh = 0;
            theCustomerPakatItemsSetting.GhalamName = "Tahoma";
            theCustomerPakatItemsSetting.GhalamSize = 10;
            theCustomerPakatItemsSetting.GhalamStyle = "Bold";
            theCustomerPakatItemsSetting.FromLeft = 109;
            theCustomerPakatItemsSetting.FromTop = 155;
            theCustomerPakatItemsSetting.Witdh = 378;
            theCustomerPakatItemsSetting.Height = 26;
            TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSetting);
            //شهر
            theCustomerPakatItemsSetting = new CustomerPakatItemsSettingDATA();
            theCustomerPakatItemsSetting.Radif = 4;
            theCustomerPakatItemsSetting.Namayesh = true;
            theCustomerPakatItemsSetting.JahateNamayesh = 0;
            theCustomerPakatItemsSetting.GhalamName = "Tahoma";
            theCustomerPakatItemsSetting.GhalamSize = 10;
            theCustomerPakatItemsSetting.GhalamStyle = "Bold";
            theCustomerPakatItemsSetting.FromLeft = 403;
            theCustomerPakatItemsSetting.FromTop = 192;
            theCustomerPakatItemsSetting.Witdh = 102;
            theCustomerPakatItemsSetting.Height = 26;
            TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSetting);

            //کد پستی
            theCustomerPakatItemsSetting = new CustomerPakatItemsSettingDATA();
            theCustomerPakatItemsSetting.Radif = 5;
            // From Radif 5 onward Namayesh is false, so a fresh layout has Radif 0 to 4 set to
            // true and Radif 5 to 9 set to false.
            theCustomerPakatItemsSetting.Namayesh = false;
            theCustomerPakatItemsSetting.JahateNamayesh = 2;
            theCustomerPakatItemsSetting.GhalamName = "Tahoma";
            theCustomerPakatItemsSetting.GhalamSize = 10;
            theCustomerPakatItemsSetting.GhalamStyle = "Bold";
            theCustomerPakatItemsSetting.FromLeft = 385;
            theCustomerPakatItemsSetting.FromTop = 245;
            theCustomerPakatItemsSetting.Witdh = 164;
            theCustomerPakatItemsSetting.Height = 26;
            TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSetting);
            //کد حامل 
            theCustomerPakatItemsSetting = new CustomerPakatItemsSettingDATA();
            theCustomerPakatItemsSetting.Radif = 6;
            theCustomerPakatItemsSetting.Namayesh = false;
            theCustomerPakatItemsSetting.JahateNamayesh = 2;
            theCustomerPakatItemsSetting.GhalamName = "Tahoma";
            theCustomerPakatItemsSetting.GhalamSize = 10;
            theCustomerPakatItemsSetting.GhalamStyle = "Bold";
            theCustomerPakatItemsSetting.FromLeft = 201;
            theCustomerPakatItemsSetting.FromTop = 252;
            theCustomerPakatItemsSetting.Witdh = 157;
            theCustomerPakatItemsSetting.Height = 26;
            TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSetting);
            //بارکد
            theCustomerPakatItemsSetting = new CustomerPakatItemsSettingDATA();
            theCustomerPakatItemsSetting.Radif = 7;
            theCustomerPakatItemsSetting.Namayesh = false;
            theCustomerPakatItemsSetting.JahateNamayesh = 1;
            theCustomerPakatItemsSetting.GhalamName = "Tahoma";
            theCustomerPakatItemsSetting.GhalamSize = 10;
            theCustomerPakatItemsSetting.GhalamStyle = "Bold";
            theCustomerPakatItemsSetting.FromLeft = 30;
            theCustomerPakatItemsSetting.FromTop = 238;
            theCustomerPakatItemsSetting.Witdh = 125;
            theCustomerPakatItemsSetting.Height = 33;
            TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSetting);
            //شماره پیگیری
            theCustomerPakatItemsSetting = new CustomerPakatItemsSettingDATA();
            // Radif 7, 8 and 9 share one box (FromLeft 30, FromTop 238, 125 by 33) and all start
            // with Namayesh false, so their areas coincide until a caller moves one of them.
            theCustomerPakatItemsSetting.Radif = 8;
            theCustomerPakatItemsSetting.Namayesh = false;
            theCustomerPakatItemsSetting.JahateNamayesh = 1;
            theCustomerPakatItemsSetting.GhalamName = "Tahoma";
            theCustomerPakatItemsSetting.GhalamSize = 10;
            theCustomerPakatItemsSetting.GhalamStyle = "Bold";
            theCustomerPakatItemsSetting.FromLeft = 30;
            theCustomerPakatItemsSetting.FromTop = 238;
            theCustomerPakatItemsSetting.Witdh = 125;
            theCustomerPakatItemsSetting.Height = 33;
            TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSetting);
            //شماره قبض
            theCustomerPakatItemsSetting = new CustomerPakatItemsSettingDATA();
            theCustomerPakatItemsSetting.Radif = 9;
            theCustomerPakatItemsSetting.Namayesh = false;
            theCustomerPakatItemsSetting.JahateNamayesh = 1;
            theCustomerPakatItemsSetting.GhalamName = "Tahoma";
            theCustomerPakatItemsSetting.GhalamSize = 10;
            theCustomerPakatItemsSetting.GhalamStyle = "Bold";
            theCustomerPakatItemsSetting.FromLeft = 30;
            theCustomerPakatItemsSetting.FromTop = 238;
            theCustomerPakatItemsSetting.Witdh = 125;
            theCustomerPakatItemsSetting.Height = 33;
            TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSetting);

            // Comment and Ferestandeh end up as empty strings rather than null, so a fresh
            // object's texts can be read or concatenated directly; BackImage and
            // CustomerPakatSettingId keep the type defaults, null and 0.
            Comment = "";
            Ferestandeh = "";

        }
    }
}
