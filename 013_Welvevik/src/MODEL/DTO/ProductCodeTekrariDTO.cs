/*
 * Holds four strings: a shared code, two product names and a second product code. Each is a plain
 * property over its own field.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductCodeTekrariDTO
    {

        /// <summary>
        /// All four fields start as null. Nothing checks that ProductName1 and ProductName2 differ
        /// or that ProductCode2 has been set.
        /// </summary>
        private string _MoshtarakProductCode;
        private string _ProductName1;
        private string _ProductName2;
        private string _ProductCode2;
       
        public string MoshtarakProductCode
        {
            get { return _MoshtarakProductCode; }
            set { _MoshtarakProductCode = value; }
        }

        public string ProductName1
        {
            get { return _ProductName1; }
            set { _ProductName1 = value; }
        }

        public string ProductName2
        {
            get { return _ProductName2; }
            set { _ProductName2 = value; }
        }

        public string ProductCode2
        {
            get { return _ProductCode2; }
            set { _ProductCode2 = value; }
        }

    }
}
