/*
 * Holds one product row with its id, group names, code and name, plus an integer Flag. Every
 * property is a direct get/set on its own field with no checks.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductCodeInnerTekrariDTO
    {
        private  int _ProductId;
        private  string _ProductMainGroupName;
        private  string _ProductSubGroupName;        
        private  string _ProductCode;
        private string  _ProductName;     
        /// <summary>
        /// _Flag is an int that defaults to 0. The class attaches no meaning to any value and
        /// accepts any int, so code that reads it must agree with code that writes it on what each
        /// value means.
        /// </summary>
        private int    _Flag;
        
       
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        public int Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }

    }
}
