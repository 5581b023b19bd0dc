    /*
     * Holds one record with a long Kar_ID, four strings and an int Kar_Rate. Every member is a
     * plain property except Kar_Rate, whose getter clamps the stored value into the range 0 to
     * 100.
     */
    namespace Welvevik.MODEL.DTO.SalaryDTO
    {
        public class Kar_SpecDTO
        {
            private long _Kar_ID;
            public long Kar_ID
            {
                get { return _Kar_ID; }
                set { _Kar_ID = value; }
            }

            private string _Kar_Code;

            public string Kar_Code
            {
                get { return _Kar_Code; }
                set { _Kar_Code = value; }
            }

            private string _Kar_Name;

            public string Kar_Name
            {
                get { return _Kar_Name; }
                set { _Kar_Name = value; }
            }

            private string _Kar_Mang;

            public string Kar_Mang
            {
                get { return _Kar_Mang; }
                set { _Kar_Mang = value; }
            }

            private string _Kar_Adrs;

            public string Kar_Adrs
            {
                get { return _Kar_Adrs; }
                set { _Kar_Adrs = value; }
            }

            private int _Kar_Rate;

            public int Kar_Rate
            {
                // The clamp runs on read and writes the clamped value back into the field. After
                // setting -5, the first read stores and returns 0; 150 becomes 100; 42 comes back
                // unchanged. Until a read happens, the raw out-of-range value stays in the field.
                get 
                {
                    if (_Kar_Rate  < 0)
                    {
                        _Kar_Rate = 0;
                    }
                    else if (_Kar_Rate > 100)
                    {
                        _Kar_Rate = 100;
                    }
                    return _Kar_Rate; 
                }
                set { _Kar_Rate = value; }
            }


        }
    }
