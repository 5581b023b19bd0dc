/*
 * Holds one account entry: an int id, an account number string, a decimal Price and a Del string,
 * each a plain wrapped field.
 */
namespace Welvevik.MODEL.DTO
{
    public class MultiCardInSanadDTO
    {

        private int _AccountId;
        public int AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }

        private string _AccountNumber;
        public string AccountNumber
        {
            get { return _AccountNumber; }
            set { _AccountNumber = value; }
        }

        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// Del is a string, not a bool, so any text may be stored in it, and it is null until set.
        /// </summary>
        private string _Del;
        public string Del
        {
            get { return _Del; }
            set { _Del = value; }
        }
    }
}
