/*
 * Pairs a BankId with a BankName as two get/set properties over private fields, with no check that
 * either is set; an unset BankId reads 0 and an unset BankName reads null.
 */
namespace Welvevik.MODEL.DTO
{
    public class BanksDTO
    {

        private int _BankId;

        public int BankId
        {

            get
            {
                return _BankId;
            }
            set
            {
                _BankId = value;
            }
        }
        private string _BankName;

        public string BankName
        {

            get
            {
                return _BankName;
            }
            set
            {
                _BankName = value;
            }
        }
    }
}
