/*
 * Holds one Room_Customer_Hamrah record as independent get/set properties over private fields,
 * with no validation or derived values. Its Room_CustomerId has the same name and int type as the
 * identifier in Room_CustomerDTO, but nothing here looks up or checks that link. Unset ints read 0
 * and unset strings read null.
 */
namespace Welvevik.MODEL.DTO
{
    public class Room_Customer_HamrahDTO
    {
        private int _Room_Customer_HamrahId;

        public int Room_Customer_HamrahId
        {
            get
            {
                return _Room_Customer_HamrahId;
            }

            set
            {
                _Room_Customer_HamrahId = value;
            }
        }

        private int _Room_CustomerId;
        public int Room_CustomerId
        {
            get
            {
                return _Room_CustomerId;
            }

            set
            {
                _Room_CustomerId = value;
            }
        }

        /// <summary>
        /// RowId is an ordinary int; nothing numbers rows automatically or keeps them unique, so
        /// two instances can both report 0.
        /// </summary>
        private int _RowId;
        public int RowId
        {
            get
            {
                return _RowId;
            }

            set
            {
                _RowId = value;
            }
        }

        private string _CustomerName;
        public string CustomerName
        {
            get
            {
                return _CustomerName;
            }

            set
            {
                _CustomerName = value;
            }
        }

        private string _CountryName;
        public string CountryName
        {
            get
            {
                return _CountryName;
            }

            set
            {
                _CountryName = value;
            }
        }

        private string _NesbatName;
        public string NesbatName
        {
            get
            {
                return _NesbatName;
            }

            set
            {
                _NesbatName = value;
            }
        }

        /// <summary>
        /// Empty constructor; all members start at their defaults until set.
        /// </summary>
        public Room_Customer_HamrahDTO()
        {

        }

    }
}
