/*
 * Header of one Ghabz: a long id, an int number, a date with a separate string time, the user,
 * TotalProduct, TotalPrice and a description. Properties wrap private fields without checks.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class GhabzDTO
    {
        /// <summary>
        /// GhabzId is a long while GhabzNumber is an int, so the id and the number are separate
        /// values and can differ.
        /// </summary>
        private long _GhabzId;
        private int _GhabzNumber;
        private System.DateTime _GhabzDate;
        private string _GhabzTime;
        private string _UserName;
        private decimal _TotalProduct;
        private decimal _TotalPrice;
        private string _Description;

        public long GhabzId { get => _GhabzId; set => _GhabzId = value; }
        public int GhabzNumber { get => _GhabzNumber; set => _GhabzNumber = value; }
        public System.DateTime GhabzDate { get => _GhabzDate; set => _GhabzDate = value; }
        public string GhabzTime { get => _GhabzTime; set => _GhabzTime = value; }
        public string UserName { get => _UserName; set => _UserName = value; }
        public decimal TotalProduct { get => _TotalProduct; set => _TotalProduct = value; }
        public decimal TotalPrice { get => _TotalPrice; set => _TotalPrice = value; }
        public string Description { get => _Description; set => _Description = value; }
    }
}
