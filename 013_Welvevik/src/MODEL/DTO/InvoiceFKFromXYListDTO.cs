/*
 * Holds one item row: a long id, three int ids, four name/code strings, two decimals, a unit name
 * and a description, each in a private field behind a get/set property that passes values through.
 * Ids sit beside their display texts, such as ProductId with ProductName and UOMId with UOMName,
 * with nothing tying each pair together. Unset numbers read 0 and strings read null.
 */
namespace Welvevik.MODEL.DTO
{
   public class InvoiceFKFromXYListDTO
    {
        /// <summary>
        /// InvoiceItemId is long while the other ids are int. Assigning it to an int needs an
        /// explicit cast, and a value above 2,147,483,647 then wraps, or throws under checked
        /// arithmetic.
        /// </summary>
        private long _InvoiceItemId;
        private int _AnbarId;
        private int _ProductId;
        private int _UOMId;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductName;
        private string _ProductCode;
        /// <summary>
        /// Few and Price are separate decimals and no total is derived here; for example, 2.5m *
        /// 400m = 1000m has to be computed outside this class.
        /// </summary>
        private decimal _Few;
        private decimal _Price;
        private string _UOMName;
        /// <summary>
        /// Returns null when unset, unlike InvoiceItemDTO.Description, which falls back to "".
        /// </summary>
        private string _Description;

        public long InvoiceItemId
        {
            get
            {
                return _InvoiceItemId;
            }
            set
            {
                _InvoiceItemId = value;
            }
        }

        public int AnbarId
        {
            get
            {
                return _AnbarId;
            }
            set
            {
                _AnbarId = value;
            }
        }

        public int ProductId
        {
            get
            {
                return _ProductId;
            }
            set
            {
                _ProductId = value;
            }
        }

        public int UOMId
        {
            get
            {
                return _UOMId;
            }
            set
            {
                _UOMId = value;
            }
        }

        public string ProductMainGroupName
        {
            get
            {
                return _ProductMainGroupName;
            }
            set
            {
                _ProductMainGroupName = value;
            }
        }

        public string ProductSubGroupName
        {
            get
            {
                return _ProductSubGroupName;
            }
            set
            {
                _ProductSubGroupName = value;
            }
        }

        public string ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                _ProductName = value;
            }
        }

        public string ProductCode
        {
            get
            {
                return _ProductCode;
            }
            set
            {
                _ProductCode = value;
            }
        }

        public decimal Few
        {
            get
            {
                return _Few;
            }
            set
            {
                _Few = value;
            }
        }

        public decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                _Price = value;
            }
        }

        public string UOMName
        {
            get
            {
                return _UOMName;
            }
            set
            {
                _UOMName = value;
            }
        }

        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
    }
}
