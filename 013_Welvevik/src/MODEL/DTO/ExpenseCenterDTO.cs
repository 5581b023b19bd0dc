/*
 * Holds an expense center's id and name plus a CustomerName, each stored unchanged in a private
 * field; unset strings read as null.
 */
namespace Welvevik.MODEL.DTO
{
    public class ExpenseCenterDTO
    {
        private int _ExpenseCenterId;
        private string _ExpenseCenterName;
        private string _CustomerName;
        public int ExpenseCenterId { get => _ExpenseCenterId; set => _ExpenseCenterId = value; }
        public string ExpenseCenterName { get => _ExpenseCenterName; set => _ExpenseCenterName = value; }
        public string CustomerName { get => _CustomerName; set => _CustomerName = value; }
    }
}
