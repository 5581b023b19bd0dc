/*
 * Holds one barcode label layout as a settings record (BarcodeSettingDATA) with its per-element
 * rows (BarcodeSettingItemsDATA), and the parameterless constructor fills in a complete default
 * layout. The constructor first sets page and label geometry, then appends fourteen items with
 * Radif 0 through 13 in ascending order. Six of those items have Namayesh true and the other eight
 * have it false. Items reach the list only through the TheBarcodeSettingItems getter, which
 * creates the list on first use, so every new instance starts with those fourteen rows. All other
 * members are plain field-backed properties with no checks.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class BarcodeSettingDATA
    {
        /// <summary>
        /// Record key; the constructor never assigns it, so a default layout carries 0 here until a
        /// caller sets it.
        /// </summary>
        int _BarcodeSettingId;
        string _ReportName;
        /// <summary>
        /// Backing list for the items; it can hold null only until the getter is read, which
        /// replaces null with an empty list.
        /// </summary>
        IList<BarcodeSettingItemsDATA> _theBarcodeSettingItems;
        int _BarcodeType;
        int _BarcodeSize;
        /// <summary>
        /// Layout numbers are stored as plain ints with no range checks, so zero or negative values
        /// are kept exactly as given.
        /// </summary>
        int _FewCol;
        int _FewRow;
        int _TopMargin;
        int _RightMargin;
        int _BottomMargin;
        int _LeftMargin;
        int _LableWitdh;
        int _LableHeight;
        int _HorGap;
        int _VerGap;
        string _TopLableText;
        /// <summary>
        /// LableBorder is set to true by the constructor, while Entered below is never assigned
        /// there and starts false.
        /// </summary>
        bool _LableBorder;
        string _UnitPrice;
        /// <summary>
        /// PrinterName and PaperName are the string properties the constructor leaves unset, so
        /// both are null in a default layout.
        /// </summary>
        string _PrinterName;
        string _PaperName;
        bool _Entered;
        
        public int BarcodeSettingId { get => _BarcodeSettingId; set => _BarcodeSettingId = value; }
        public string ReportName { get => _ReportName; set => _ReportName = value; }
        /// <summary>
        /// The getter never returns null: a null backing field is replaced by a new empty List
        /// before returning, so callers may Add without a null check. Assigning null is allowed and
        /// only defers that creation to the next read.
        /// </summary>
        public IList<BarcodeSettingItemsDATA> TheBarcodeSettingItems
        {
            get
            {
                if (_theBarcodeSettingItems == null)
                {
                    // This goes through the property setter rather than the field; the setter only
                    // stores the value, so the effect is the same and the next line returns the
                    // new list.
                    TheBarcodeSettingItems = new List<BarcodeSettingItemsDATA>();
                }
                return _theBarcodeSettingItems;
            }

            set
            {
                _theBarcodeSettingItems = value;
            }
        }
        public int BarcodeType { get => _BarcodeType; set => _BarcodeType = value; }
        public int BarcodeSize { get => _BarcodeSize; set => _BarcodeSize = value; }
        public int FewCol { get => _FewCol; set => _FewCol = value; }
        public int FewRow { get => _FewRow; set => _FewRow = value; }
        public int TopMargin { get => _TopMargin; set => _TopMargin = value; }
        public int RightMargin { get => _RightMargin; set => _RightMargin = value; }
        public int BottomMargin { get => _BottomMargin; set => _BottomMargin = value; }
        public int LeftMargin { get => _LeftMargin; set => _LeftMargin = value; }
        /// <summary>
        /// LableWidth reads and writes the _LableWitdh field; the property and field are spelled
        /// differently, so a text search for one does not find the other.
        /// </summary>
        public int LableWidth { get => _LableWitdh; set => _LableWitdh = value; }
        public int LableHeight { get => _LableHeight; set => _LableHeight = value; }
        public int HorGap { get => _HorGap; set => _HorGap = value; }
        public int VerGap { get => _VerGap; set => _VerGap = value; }
        public string TopLableText { get => _TopLableText; set => _TopLableText = value; }
        public bool LableBorder { get => _LableBorder; set => _LableBorder = value; }
        public string UnitPrice { get => _UnitPrice; set => _UnitPrice = value; }
        public string PrinterName { get => _PrinterName; set => _PrinterName = value; }
        public string PaperName { get => _PaperName; set => _PaperName = value; }
        public bool Entered { get => _Entered; set => _Entered = value; }

        /// <summary>
        /// Every default item keeps FromLeft + Witdh at most 30 and FromTop + Height at most 20,
        /// the LableWidth and LableHeight set here. For example, Radif 3 gives 10 + 20 = 30 and
        /// Radif 12 gives 14 + 6 = 20. Keep both sums within range if these label defaults change.
        /// </summary>
        public BarcodeSettingDATA()
        {
            BarcodeSize = 11;
            BarcodeType = 1;
            BottomMargin = 0;
            FewCol = 3;
            FewRow = 1;
            HorGap = 2;
            LableBorder = true;
            LableHeight = 20;
            LableWidth = 30;
            LeftMargin = 5;
            // ReportName, TopLableText and UnitPrice are the string properties of the record that
            // get a fixed literal default.
            ReportName = "پیش فرض";
            RightMargin = 5;
            TopLableText = "نام فروشگاه";
            TopMargin = 0;
            UnitPrice = "ریال";
            VerGap = 0;

            // One variable is reused for every item, but each block starts with a new instance.
            // Reusing one instance instead would add the same object fourteen times, and every row
            // would then hold the last block's values. BarcodeSettingItemsId and BarcodeSettingId
            // are never set here, so they stay 0 on every default item.
            BarcodeSettingItemsDATA newTheBarcodeSettingItems = new BarcodeSettingItemsDATA();
            newTheBarcodeSettingItems.Radif = 0;
            newTheBarcodeSettingItems.Namayesh = true;
            // In these defaults JahateNamayesh takes only the values 0, 1 and 2.
            newTheBarcodeSettingItems.JahateNamayesh = 1; //constantclass.left
            newTheBarcodeSettingItems.GhalamName = "B Tehran";
            newTheBarcodeSettingItems.GhalamSize = 10;
            newTheBarcodeSettingItems.GhalamStyle = "Bold";
            newTheBarcodeSettingItems.FromLeft = 0;
            newTheBarcodeSettingItems.FromTop = 0;
            newTheBarcodeSettingItems.Witdh = 30;
            newTheBarcodeSettingItems.Height = 5;
            // Add runs through the getter, which creates the list on this first call because the
            // backing field is still null at this point.
            TheBarcodeSettingItems.Add(newTheBarcodeSettingItems);

            newTheBarcodeSettingItems = new BarcodeSettingItemsDATA();
            // Radif 1 differs from Radif 0 in its font name and in FromTop 9. Row 0 spans 0 to 5
            // vertically and row 1 spans 9 to 14.
            newTheBarcodeSettingItems.Radif = 1;
            newTheBarcodeSettingItems.Namayesh = true;
            newTheBarcodeSettingItems.JahateNamayesh = 1; //constantclass.left
            newTheBarcodeSettingItems.GhalamName = "Tahoma";
            newTheBarcodeSettingItems.GhalamSize = 10;
            newTheBarcodeSettingItems.GhalamStyle = "Bold";
            newTheBarcodeSettingItems.FromLeft = 0;
            newTheBarcodeSettingItems.FromTop = 9;
            newTheBarcodeSettingItems.Witdh = 30;
            newTheBarcodeSettingItems.Height = 5;
            TheBarcodeSettingItems.Add(newTheBarcodeSettingItems);

            newTheBarcodeSettingItems = new BarcodeSettingItemsDATA();
            // Radif 2 uses Height 6 from FromTop 11, so it spans 11 to 17; it is the tallest of
            // the visible rows 0 to 5.
            newTheBarcodeSettingItems.Radif = 2;
            newTheBarcodeSettingItems.Namayesh = true;
            newTheBarcodeSettingItems.JahateNamayesh =0 ;
            newTheBarcodeSettingItems.GhalamName = "B Tehran";
            newTheBarcodeSettingItems.GhalamSize = 10;
            newTheBarcodeSettingItems.GhalamStyle = "Bold";
            newTheBarcodeSettingItems.FromLeft = 0;
            newTheBarcodeSettingItems.FromTop = 11;
            newTheBarcodeSettingItems.Witdh = 30;
            newTheBarcodeSettingItems.Height = 6;
            TheBarcodeSettingItems.Add(newTheBarcodeSettingItems);

            newTheBarcodeSettingItems = new BarcodeSettingItemsDATA();
            // Radif 3 and Radif 4 share FromTop 14 and split the 30 width side by side. Radif 4
            // covers 0 to 10 (FromLeft 0, Witdh 10) and Radif 3 covers 10 to 30 (FromLeft 10,
            // Witdh 20). Widening one without moving the other makes their ranges intersect.
            newTheBarcodeSettingItems.Radif = 3;
            newTheBarcodeSettingItems.Namayesh = true;
            newTheBarcodeSettingItems.JahateNamayesh = 2; //RIGHT
            newTheBarcodeSettingItems.GhalamName = "Tahoma";
            newTheBarcodeSettingItems.GhalamSize = 10;
            newTheBarcodeSettingItems.GhalamStyle = "Bold";
            newTheBarcodeSettingItems.FromLeft = 10;
            newTheBarcodeSettingItems.FromTop = 14;
            newTheBarcodeSettingItems.Witdh = 20;
            newTheBarcodeSettingItems.Height = 5;
            TheBarcodeSettingItems.Add(newTheBarcodeSettingItems);

            newTheBarcodeSettingItems = new BarcodeSettingItemsDATA();
            newTheBarcodeSettingItems.Radif = 4;
            newTheBarcodeSettingItems.Namayesh = true;
            newTheBarcodeSettingItems.JahateNamayesh = 0; //واحد پولی کالا می باشد که در واحد اندازه گیری کالا باید تعریف شده باشد
            newTheBarcodeSettingItems.GhalamName = "B Tehran";
            newTheBarcodeSettingItems.GhalamSize = 10;
            newTheBarcodeSettingItems.GhalamStyle = "Bold";
            newTheBarcodeSettingItems.FromLeft = 0;
            newTheBarcodeSettingItems.FromTop = 14;
            newTheBarcodeSettingItems.Witdh = 10;
            newTheBarcodeSettingItems.Height = 5;
            TheBarcodeSettingItems.Add(newTheBarcodeSettingItems);

            newTheBarcodeSettingItems = new BarcodeSettingItemsDATA();
            // Radif 5 is the last item created with Namayesh true; every default item from Radif 6
            // on has Namayesh false.
            newTheBarcodeSettingItems.Radif = 5;
            newTheBarcodeSettingItems.Namayesh = true;
            newTheBarcodeSettingItems.JahateNamayesh = 1; //left
            newTheBarcodeSettingItems.GhalamName = "B Tehran";
            newTheBarcodeSettingItems.GhalamSize = 10;
            newTheBarcodeSettingItems.GhalamStyle = "Bold";
            newTheBarcodeSettingItems.FromLeft = 0;
            newTheBarcodeSettingItems.FromTop = 5;
            newTheBarcodeSettingItems.Witdh = 30;
            newTheBarcodeSettingItems.Height = 5;
            TheBarcodeSettingItems.Add(newTheBarcodeSettingItems);

            newTheBarcodeSettingItems = new BarcodeSettingItemsDATA();
            // The rows with Namayesh false still get a font name, size, style, direction and
            // position, so none of their fields is left at a null or zero default except the two
            // ids.
            newTheBarcodeSettingItems.Radif = 6;
            newTheBarcodeSettingItems.Namayesh = false;
            newTheBarcodeSettingItems.JahateNamayesh = 0; //constantclass.center
            newTheBarcodeSettingItems.GhalamName = "Tahoma";
            newTheBarcodeSettingItems.GhalamSize = 10;
            newTheBarcodeSettingItems.GhalamStyle = "Bold";
            newTheBarcodeSettingItems.FromLeft = 0;
            newTheBarcodeSettingItems.FromTop = 14;
            newTheBarcodeSettingItems.Witdh = 30;
            newTheBarcodeSettingItems.Height = 5;
            TheBarcodeSettingItems.Add(newTheBarcodeSettingItems);

            newTheBarcodeSettingItems = new BarcodeSettingItemsDATA();
            newTheBarcodeSettingItems.Radif = 7;
            newTheBarcodeSettingItems.Namayesh = false;
            newTheBarcodeSettingItems.JahateNamayesh = 0; //constantclass.center
            newTheBarcodeSettingItems.GhalamName = "Tahoma";
            newTheBarcodeSettingItems.GhalamSize = 10;
            newTheBarcodeSettingItems.GhalamStyle = "Bold";
            newTheBarcodeSettingItems.FromLeft = 10;
            newTheBarcodeSettingItems.FromTop = 14;
            newTheBarcodeSettingItems.Witdh = 20;
            newTheBarcodeSettingItems.Height = 5;
            TheBarcodeSettingItems.Add(newTheBarcodeSettingItems);

            newTheBarcodeSettingItems = new BarcodeSettingItemsDATA();
            newTheBarcodeSettingItems.Radif = 8;
            newTheBarcodeSettingItems.Namayesh = false;
            newTheBarcodeSettingItems.JahateNamayesh = 0; //constantclass.center
            newTheBarcodeSettingItems.GhalamName = "Tahoma";
            newTheBarcodeSettingItems.GhalamSize = 10;
            newTheBarcodeSettingItems.GhalamStyle = "Bold";
            newTheBarcodeSettingItems.FromLeft = 0;
            newTheBarcodeSettingItems.FromTop = 11;
            newTheBarcodeSettingItems.Witdh = 30;
            newTheBarcodeSettingItems.Height = 6;
            TheBarcodeSettingItems.Add(newTheBarcodeSettingItems);

            newTheBarcodeSettingItems = new BarcodeSettingItemsDATA();
            newTheBarcodeSettingItems.Radif = 9;
            newTheBarcodeSettingItems.Namayesh = false;
            newTheBarcodeSettingItems.JahateNamayesh = 0; // constantclass.center
            newTheBarcodeSettingItems.GhalamName = "Tahoma";
            newTheBarcodeSettingItems.GhalamSize = 10;
            newTheBarcodeSettingItems.GhalamStyle = "Bold";
            newTheBarcodeSettingItems.FromLeft = 0;
            newTheBarcodeSettingItems.FromTop =  11 ;
            newTheBarcodeSettingItems.Witdh = 30;
            newTheBarcodeSettingItems.Height = 6;
            TheBarcodeSettingItems.Add(newTheBarcodeSettingItems);

            newTheBarcodeSettingItems = new BarcodeSettingItemsDATA();
            newTheBarcodeSettingItems.Radif = 10;
            newTheBarcodeSettingItems.Namayesh = false;
            newTheBarcodeSettingItems.JahateNamayesh = 0; //constantclass.center
            newTheBarcodeSettingItems.GhalamName = "Tahoma";
            newTheBarcodeSettingItems.GhalamSize = 10;
            newTheBarcodeSettingItems.GhalamStyle = "Bold";
            newTheBarcodeSettingItems.FromLeft = 0;
            newTheBarcodeSettingItems.FromTop = 9;
            newTheBarcodeSettingItems.Witdh = 30;
            newTheBarcodeSettingItems.Height = 6;
            TheBarcodeSettingItems.Add(newTheBarcodeSettingItems);

            newTheBarcodeSettingItems = new BarcodeSettingItemsDATA();
            // Radif 11 copies the side-by-side geometry of Radif 3 (FromLeft 10, Witdh 20, FromTop
            // 14). Along with Radif 3, it is the only default item with JahateNamayesh 2.
            newTheBarcodeSettingItems.Radif = 11;
            newTheBarcodeSettingItems.Namayesh = false;
            newTheBarcodeSettingItems.JahateNamayesh = 2; //constantclass.right
            newTheBarcodeSettingItems.GhalamName = "Tahoma";
            newTheBarcodeSettingItems.GhalamSize = 10;
            newTheBarcodeSettingItems.GhalamStyle = "Bold";
            newTheBarcodeSettingItems.FromLeft = 10;
            newTheBarcodeSettingItems.FromTop = 14;
            newTheBarcodeSettingItems.Witdh = 20;
            newTheBarcodeSettingItems.Height = 5;
            TheBarcodeSettingItems.Add(newTheBarcodeSettingItems);

            newTheBarcodeSettingItems = new BarcodeSettingItemsDATA();
            // Radif 12 is the one default item that reaches the label's bottom exactly: FromTop 14
            // plus Height 6 equals the LableHeight of 20.
            newTheBarcodeSettingItems.Radif = 12;
            newTheBarcodeSettingItems.Namayesh = false;
            newTheBarcodeSettingItems.JahateNamayesh = 0; //constantclass.center
            newTheBarcodeSettingItems.GhalamName = "Tahoma";
            newTheBarcodeSettingItems.GhalamSize = 10;
            newTheBarcodeSettingItems.GhalamStyle = "Bold";
            newTheBarcodeSettingItems.FromLeft = 0;
            newTheBarcodeSettingItems.FromTop = 14;
            newTheBarcodeSettingItems.Witdh = 30;
            newTheBarcodeSettingItems.Height = 6;
            TheBarcodeSettingItems.Add(newTheBarcodeSettingItems);

            newTheBarcodeSettingItems = new BarcodeSettingItemsDATA();
            // This is the last block and has the smallest Height, 3. Because rows are appended in
            // Radif order 0 to 13, each default item's list index equals its Radif.
            newTheBarcodeSettingItems.Radif = 13;
            newTheBarcodeSettingItems.Namayesh = false;
            newTheBarcodeSettingItems.JahateNamayesh = 0; //constantclass.center
            newTheBarcodeSettingItems.GhalamName = "Tahoma";
            newTheBarcodeSettingItems.GhalamSize = 10;
            newTheBarcodeSettingItems.GhalamStyle = "Bold";
            newTheBarcodeSettingItems.FromLeft = 0;
            newTheBarcodeSettingItems.FromTop =  12 ;
            newTheBarcodeSettingItems.Witdh = 30;
            newTheBarcodeSettingItems.Height = 3;
            TheBarcodeSettingItems.Add(newTheBarcodeSettingItems);

        }
    }
    /// <summary>
    /// Per-element row of a layout; BarcodeSettingId holds the key of its BarcodeSettingDATA. This
    /// class sets no defaults of its own, so a bare instance has zero numbers, false for Namayesh
    /// and null strings.
    /// </summary>
    public class BarcodeSettingItemsDATA
    {
        int _BarcodeSettingItemsId;
        int _BarcodeSettingId;
        int _Radif;
        bool _Namayesh;
        string _GhalamName;
        int _GhalamSize;
        string _GhalamStyle;
        int _JahateNamayesh;
        int _Witdh;
        int _Height;
        int _FromLeft;
        int _FromTop;

        public int BarcodeSettingItemsId { get => _BarcodeSettingItemsId; set => _BarcodeSettingItemsId = value; }
        public int BarcodeSettingId { get => _BarcodeSettingId; set => _BarcodeSettingId = value; }
        public int Radif { get => _Radif; set => _Radif = value; }
        public bool Namayesh { get => _Namayesh; set => _Namayesh = value; }
        public string GhalamName { get => _GhalamName; set => _GhalamName = value; }
        public int GhalamSize { get => _GhalamSize; set => _GhalamSize = value; }
        public string GhalamStyle { get => _GhalamStyle; set => _GhalamStyle = value; }
        public int JahateNamayesh { get => _JahateNamayesh; set => _JahateNamayesh = value; }
        /// <summary>
        /// No setter here checks ranges, so oversized or negative sizes and offsets are stored
        /// unchanged.
        /// </summary>
        public int Witdh { get => _Witdh; set => _Witdh = value; }
        public int Height { get => _Height; set => _Height = value; }
        public int FromLeft { get => _FromLeft; set => _FromLeft = value; }
        public int FromTop { get => _FromTop; set => _FromTop = value; }
    }
}
