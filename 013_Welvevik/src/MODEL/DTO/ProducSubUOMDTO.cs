/*
 * Describes one unit pair for a product: a from-unit and a to-unit, each as an id plus a name,
 * linked by an integer RelationFactor. It also carries ids for the record itself and for its UOM
 * type.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProducSubUOMDTO
    {
        private int _Pro_UOMId;
        private int _UOMTypeId;

        /// <summary>
        /// Ids and names are set separately, so FromUOMName is not looked up from FromUOMId, nor
        /// ToUOMName from ToUOMId. The caller must keep each pair matched.
        /// </summary>
        private int _FromUOMId;
        private string _FromUOMName;
        /// <summary>
        /// _RelationFactor is an int, so only whole-number factors fit. It defaults to 0, and
        /// nothing here rejects 0 or negative values.
        /// </summary>
        private int _RelationFactor;
        private int _ToUOMId;
        private string _ToUOMName;

        public int Pro_UOMId
        {
            get { return _Pro_UOMId; }
            set { _Pro_UOMId = value; }
        }
        public int UOMTypeId
        {
            get { return _UOMTypeId; }
            set { _UOMTypeId = value; }
        }
        public int FromUOMId
        {
            get { return _FromUOMId; }
            set { _FromUOMId = value; }
        }

        public string FromUOMName
        {
            get { return _FromUOMName; }
            set { _FromUOMName = value; }
        }

        public int RelationFactor
        {
            get { return _RelationFactor; }
            set { _RelationFactor = value; }
        }

        public int ToUOMId
        {
            get { return _ToUOMId; }
            set { _ToUOMId = value; }
        }

        public string ToUOMName
        {
            get { return _ToUOMName; }
            set { _ToUOMName = value; }
        }

    }
}
