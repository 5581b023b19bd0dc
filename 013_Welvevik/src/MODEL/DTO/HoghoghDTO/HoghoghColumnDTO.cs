    /*
     * Holds one column definition as a mutable record: an int id, an int Year and Month, and eight
     * string fields, each kept in a private backing field behind a public get/set property with no
     * checks. Nothing is computed or validated, so an instance carries whatever the caller
     * assigns. Unset strings stay null and unset ints stay 0.
     */
    namespace Welvevik.MODEL.DTO.HoghoghDTO
    {
        public class HoghoghColumnDTO
        {

            private int _HoghoghColumnId;

            public int HoghoghColumnId
            {
                get { return _HoghoghColumnId; }
                set { _HoghoghColumnId = value; }
            }

            /// <summary>
            /// Year and Month are ints here, unlike the string Mon_YY and Mon_MM of Kar_MonDTO. No
            /// range is enforced, so Month can hold 0 or 13 and Year can be negative.
            /// </summary>
            private int _Year;

            public int Year
            {
                get { return _Year; }
                set { _Year = value; }
            }

            private int _Month;

            public int Month
            {
                get { return _Month; }
                set { _Month = value; }
            }

            private string _TilteName;

            public string TilteName
            {
                get { return _TilteName; }
                set { _TilteName = value; }
            }

            private string _LatinTitleName;

            public string LatinTitleName
            {
                get { return _LatinTitleName; }
                set { _LatinTitleName = value; }
            }

            private string _AliasName;

            public string AliasName
            {
                get { return _AliasName; }
                set { _AliasName = value; }
            }

            private string _ColumnType;

            public string ColumnType
            {
                get { return _ColumnType; }
                set { _ColumnType = value; }
            }

            /// <summary>
            /// ShowInHoghoghFish, IsActive, MashmooleBimeh and MashmooleMaliat are strings rather
            /// than bool, so any text, null included, is accepted as is. Code reading them must
            /// agree on the exact values it compares against, because nothing here restricts them.
            /// </summary>
            private string _ShowInHoghoghFish;

            public string ShowInHoghoghFish
            {
                get { return _ShowInHoghoghFish; }
                set { _ShowInHoghoghFish = value; }
            }

            private string _IsActive;

            public string IsActive
            {
                get { return _IsActive; }
                set { _IsActive = value; }
            }

            private string _MashmooleBimeh;

            public string MashmooleBimeh
            {
                get { return _MashmooleBimeh; }
                set { _MashmooleBimeh = value; }
            }

            private string _MashmooleMaliat;

            public string MashmooleMaliat
            {
                get { return _MashmooleMaliat; }
                set { _MashmooleMaliat = value; }
            }


        }
    }
