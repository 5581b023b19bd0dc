    /*
     * Carries a reduced form of Kar_MonDTO: ID, Mon_Kar_ID and the three period strings, with the
     * same names and types, as plain get/set properties. Kar_Code, Kar_Name, Mon_Bimeh, Mon_LType
     * and Mon_Disk have no counterpart here, so they are dropped when a Kar_MonDTO is copied into
     * this shape.
     */
    namespace Welvevik.MODEL.DTO.SalaryDTO
    {
        public class Kar_MonSelectFromOldDTO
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



        }
    }
