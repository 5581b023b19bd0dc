    /*
     * Holds one record that puts the Per_ identity fields, the Wor_ figures and the Job_ strings
     * together, each behind a plain get/set property. Job_Code and Job_Desc have the same names
     * and string type as in Tab_JobDTO, so those two can be copied straight across.
     */
    namespace Welvevik.MODEL.DTO.SalaryDTO
    {
        public class Kar_WorkDTO
        {
            private long _ID;
            public long ID
            {
                get { return _ID; }
                set { _ID = value; }
            }

            private long _Per_ID;

            public long Per_ID
            {
                get { return _Per_ID; }
                set { _Per_ID = value; }
            }

            private string _Per_Bim;
            public string Per_Bim
            {
                get { return _Per_Bim; }
                set { _Per_Bim = value; }
            }

            private string _Per_LName;
            public string Per_LName
            {
                get { return _Per_LName; }
                set { _Per_LName = value; }
            }

            private string _Per_FName;
            public string Per_FName
            {
                get { return _Per_FName; }
                set { _Per_FName = value; }
            }

            /// <summary>
            /// Wor_Days is an int, while Wor_Wage and Wor_TotW are decimals. None is computed from
            /// the others, so assigning Wor_Days 20 and Wor_Wage 100 leaves Wor_TotW at 0 on a new
            /// instance until it is set.
            /// </summary>
            private int _Wor_Days;

            public int Wor_Days
            {
                get { return _Wor_Days; }
                set { _Wor_Days = value; }
            }

            private decimal _Wor_Wage;

            public decimal Wor_Wage
            {
                get { return _Wor_Wage; }
                set { _Wor_Wage = value; }
            }

            private decimal _Wor_TotW;

            public decimal Wor_TotW
            {
                get { return _Wor_TotW; }
                set { _Wor_TotW = value; }
            }

           
            private string _Job_Code;

            public string Job_Code
            {
                get { return _Job_Code; }
                set { _Job_Code = value; }
            }

            private string _Job_Desc;

            public string Job_Desc
            {
                get { return _Job_Desc; }
                set { _Job_Desc = value; }
            }



        }
    }
