    /*
     * Holds one Job_Id, Job_Code and Job_Desc as plain get/set properties. Job_Id is an int,
     * unlike the long ids in the other SalaryDTO classes here, and unset strings read null.
     */
    namespace Welvevik.MODEL.DTO.SalaryDTO
    {
        public class Tab_JobDTO
        {
            private int _Job_Id;
            public int Job_Id
            {
                get { return _Job_Id; }
                set { _Job_Id = value; }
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
