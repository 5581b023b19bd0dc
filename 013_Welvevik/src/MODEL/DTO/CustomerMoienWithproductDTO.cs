/*
 * Carries one flat row keyed by SanadId: a date, several text columns (SanadText, InvoiceText,
 * NumberColumnText, Description, EndComment), a unit name and four decimal amounts named Few,
 * Price, Bed and Bes. Every property reads and writes its own backing field with no validation and
 * no derived value, so each figure must be filled by whoever builds the row. Backing fields are
 * declared next to their properties, not grouped, and the trailing properties region is empty.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

namespace Welvevik.MODEL.DTO
{
    public  class CustomerMoienWithproductDTO
    {
        #region CustomerMoienWithproduct Fields

        /// <summary>
        /// SanadId is an int, so an unset row reports 0 rather than null.
        /// </summary>
        private int _SanadId;

        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }
        /// <summary>
        /// SanadDate is a DateTime value type, so an unset row holds DateTime.MinValue instead of
        /// null.
        /// </summary>
        private DateTime _SanadDate;

        public DateTime SanadDate
        {
            get { return _SanadDate; }
            set { _SanadDate = value; }
        }
        /// <summary>
        /// These three text fields share one declaration block, but SanadText's property sits
        /// further down, after UOMName.
        /// </summary>
        private string _SanadText;
        private string _InvoiceText;
        private string _NumberColumnText;

        public string InvoiceText
        {
            get { return _InvoiceText; }
            set { _InvoiceText = value; }
        }

        public string NumberColumnText
        {
            get { return _NumberColumnText; }
            set { _NumberColumnText = value; }
        }
        /// <summary>
        /// Few, Price, Bed and Bes are stored exactly as given; the class computes no product of
        /// Few and Price and no difference of Bed and Bes, so any total comes from the caller.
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
         /// <summary>
         /// UOMName is plain text copied into the row, not an id, and stays null until set.
         /// </summary>
         private string _UOMName;

         public string UOMName
         {
             get { return _UOMName; }
             set { _UOMName = value; }
         }

        public string SanadText
        {
            get { return _SanadText; }
            set { _SanadText = value; }
        }


        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        private string _EndComment;

        public string EndComment
        {
            get { return _EndComment; }
            set { _EndComment = value; }
        }

        private decimal _Bed;
        public decimal Bed
        { 
			get { return _Bed; }
			set { _Bed = value; }
        
        }

        private decimal _Bes;
        public decimal Bes
        { 
			get { return _Bes; }
			set { _Bes = value; }
        
        }
        #endregion CustomerMoienWithproduct Fields


        #region CustomerMoienWithproduct Public Properties
        #endregion CustomerMoienWithproduct Public Properties
    }


    
}
