/*
 * Keeps a kitchen's id and name, the ints FewPrint and OrderPrint and a Description, all plain
 * stored values.
 */
namespace Welvevik.MODEL.DTO
{
    public class KitchenDTO
    {
        private int _KitchenId;

        public int KitchenId
        {
            get { return _KitchenId; }
            set
            {
                _KitchenId = value;
            }
        }

        private string _KitchenName;

        public string KitchenName
        {
            get { return _KitchenName; }
            set
            {
                _KitchenName = value;
            }
        }

        /// <summary>
        /// FewPrint and OrderPrint start at 0 and accept any int, including 0 and negatives; no
        /// range is enforced here, so a caller that needs a positive count has to check it.
        /// </summary>
        private int _FewPrint;

        public int FewPrint
        {
            get { return _FewPrint; }
            set
            {
                _FewPrint = value;
            }
        }

        private int _OrderPrint;

        public int OrderPrint
        {
            get { return _OrderPrint; }
            set
            {
                _OrderPrint = value;
            }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
            }
        }

    }
}
