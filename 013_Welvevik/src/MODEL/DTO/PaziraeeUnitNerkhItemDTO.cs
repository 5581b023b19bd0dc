/*
 * Holds one Nerkh line: the unit id, the Nerkh id it belongs to, its own item id, a FoodName, a
 * Sharh and a decimal Price.
 */
namespace Welvevik.MODEL.DTO
{
    public class PaziraeeUnitNerkhItemDTO
    {
        /// <summary>
        /// The two parent ids let this line be matched to a PaziraeeUnitDTO and a
        /// PaziraeeUnitNerkhDTO. Nothing here checks that the two ids belong together.
        /// </summary>
        private int _PaziraeeUnitId;
        public int PaziraeeUnitId
        {
            get { return _PaziraeeUnitId; }
            set { _PaziraeeUnitId = value; }
        }

        private int _PaziraeeUnitNerkhId;
        public int PaziraeeUnitNerkhId
        {
            get { return _PaziraeeUnitNerkhId; }
            set { _PaziraeeUnitNerkhId = value; }
        }

        private int _PaziraeeUnitNerkhItemId;
        public int PaziraeeUnitNerkhItemId
        {
            get { return _PaziraeeUnitNerkhItemId; }
            set { _PaziraeeUnitNerkhItemId = value; }
        }

        private string _FoodName;
        public string FoodName
        {
            get { return _FoodName; }
            set { _FoodName = value; }
        }

        private string _Sharh;
        public string Sharh
        {
            get { return _Sharh; }
            set { _Sharh = value; }
        }

        /// <summary>
        /// Price is a decimal, so amounts are kept without binary floating-point rounding, and zero
        /// or negative values are accepted.
        /// </summary>
        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

    }
}
