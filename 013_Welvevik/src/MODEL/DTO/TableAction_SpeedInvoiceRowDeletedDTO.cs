/*
 * Flattens one invoice row marked as deleted into a single record. The record holds the acting
 * user's name, a date, a separate time string, several text fields and the row's quantity and
 * price figures. Every member is a plain property with no validation or derived logic.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class TableAction_SpeedInvoiceRowDeletedDTO
    {
        /// <summary>
        /// Typed as DateTime, while TimeUser is a separate string; the class does nothing to keep
        /// the two in agreement.
        /// </summary>
        private DateTime _DateUser;
        public DateTime DateUser
        {
            get { return _DateUser; }
            set { _DateUser = value; }
        }
        private string _TimeUser;
        public string TimeUser
        {
            get { return _TimeUser; }
            set { _TimeUser = value; }
        }
        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        private string _CustomerName;
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        private string _Comment;
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
        private string _AnbarName;
        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }
        private string _ProductName;
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        private string _UOMName;
        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }
        /// <summary>
        /// Few, Price and TotalPrice are independent. TotalPrice is not computed from Few times
        /// Price here, so with Few 3 and Price 2.50 it holds whatever was assigned, not necessarily
        /// 7.50.
        /// </summary>
        private decimal _Few;
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }
        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }
        /// <summary>
        /// Separate from Description and Comment; all three are free text with no length limit in
        /// this class.
        /// </summary>
        private string _RowDescription;
        public string RowDescription
        {
            get { return _RowDescription; }
            set { _RowDescription = value; }
        }
    }
}
