/*
 * Holds an adjustment type as an integer id and a name, with no checks; a new instance has id 0
 * and a null name.
 */
namespace Welvevik.MODEL.DATA
{
    public class AdjustmentTypeDATA
    {
        private int _AdjustmentTypeId;
        private string _AdjustmentTypeName;

        public int AdjustmentTypeId
        {
            get { return _AdjustmentTypeId; }
            set { _AdjustmentTypeId = value; }
        }

        public string AdjustmentTypeName
        {
            get { return _AdjustmentTypeName; }
            set { _AdjustmentTypeName = value; }
        }     
    }
}
