/*
 * A short summary of one cheque: id, number, customer name, price and a CheckType held as free
 * text rather than a number or enum, with properties that store values exactly as assigned.
 */
namespace Welvevik.MODEL.DTO
{
    public class EndAvvaleDorehCheckDTO
    {
        private int _CheckId;
        private string _CheckNumber;
        private string _CustomerName;
        private decimal _Price;
        private string _CheckType;

        public int CheckId { get => _CheckId; set => _CheckId = value; }
        public string CheckNumber { get => _CheckNumber; set => _CheckNumber = value; }
        public string CustomerName { get => _CustomerName; set => _CustomerName = value; }
        public decimal Price { get => _Price; set => _Price = value; }
        public string CheckType { get => _CheckType; set => _CheckType = value; }
    }
}
