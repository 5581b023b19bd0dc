/*
 * One Ghest record: id, a string SanadNumber, a string GhestType, customer name, date, price,
 * description and user, each stored unchanged through a private field; unset strings read as null.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class GhestDTO
    {
        private int _GhestId;
        private string _SanadNumber;
        /// <summary>
        /// GhestType is free text, so any value a caller assigns is accepted.
        /// </summary>
        private string _GhestType;
        private string _CustomerName;
        private System.DateTime _GhestDate;
        private decimal _Price;
        private string _Description;
        private string _UserName;

        public int GhestId { get => _GhestId; set => _GhestId = value; }
        public string SanadNumber { get => _SanadNumber; set => _SanadNumber = value; }
        public string GhestType { get => _GhestType; set => _GhestType = value; }
        public string CustomerName { get => _CustomerName; set => _CustomerName = value; }
        public System.DateTime GhestDate { get => _GhestDate; set => _GhestDate = value; }
        public decimal Price { get => _Price; set => _Price = value; }
        public string Description { get => _Description; set => _Description = value; }
        public string UserName { get => _UserName; set => _UserName = value; }
    }
}
