/*
 * Holds one printer item as an id and a KitchenName, behind plain get/set properties.
 */
namespace Welvevik.MODEL.DTO
{
    public class PublicRestPrinterItemDTO
    {
        private int _PublicRestPrinterItemId;
        private string _KitchenName;
        /// <summary>
        /// The property follows its fields with no blank line; the layout has no effect on
        /// behavior.
        /// </summary>
        public int PublicRestPrinterItemId
        {
            get { return _PublicRestPrinterItemId; }
            set { _PublicRestPrinterItemId = value; }
        }

        public string KitchenName
        {
            get { return _KitchenName; }
            set { _KitchenName = value; }
        }

        public PublicRestPrinterItemDTO()
        {
        }
    }
}
