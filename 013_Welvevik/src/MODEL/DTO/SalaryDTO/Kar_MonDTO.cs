    /*
     * Holds one record with two long ids, a long Mon_Bimeh and Mon_Disk, and string code, name,
     * period and Mon_LType fields, each behind a plain get/set property with no validation.
     * Kar_MonSelectFromOldDTO repeats five of these members with the same names and types, so
     * those values can be copied across one by one.
     */
    namespace Welvevik.MODEL.DTO.SalaryDTO
    {
        public class Kar_MonDTO
        {
            private long _ID;
            public long ID
            {
                get { return _ID; }
                set { _ID = value; }
            }

            private long _Mon_Kar_ID;

            public long Mon_Kar_ID
            {
                get { return _Mon_Kar_ID; }
                set { _Mon_Kar_ID = value; }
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

            /// <summary>
            /// Mon_YY, Mon_MM and Mon_Seq are strings, so ordering them compares text rather than
            /// numbers. For example, "9" sorts after "10" unless values are padded to the same
            /// width, and a month such as "13" is accepted.
            /// </summary>
            private string _Mon_YY;

            public string Mon_YY
            {
                get { return _Mon_YY; }
                set { _Mon_YY = value; }
            }

            private string _Mon_MM;

            public string Mon_MM
            {
                get { return _Mon_MM; }
                set { _Mon_MM = value; }
            }

            private string _Mon_Seq;

            public string Mon_Seq
            {
                get { return _Mon_Seq; }
                set { _Mon_Seq = value; }
            }

            private long _Mon_Bimeh;

            public long Mon_Bimeh
            {
                get { return _Mon_Bimeh; }
                set { _Mon_Bimeh = value; }
            }

            private string _Mon_LType;

            public string Mon_LType
            {
                get { return _Mon_LType; }
                set { _Mon_LType = value; }
            }

            private long _Mon_Disk;

            public long Mon_Disk
            {
                get { return _Mon_Disk; }
                set { _Mon_Disk = value; }
            }



        }
    }
