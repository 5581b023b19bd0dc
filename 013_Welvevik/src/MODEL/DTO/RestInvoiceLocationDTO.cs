/*
 * Describes one location by id, name and a FewButton count, with a getter that turns a zero count
 * into 1.
 */
namespace Welvevik.MODEL.DTO
{
    public class RestInvoiceLocationDTO
    {
        private int _LocationId;
        private string _LocationName;
        private int _FewButton;

        public int LocationId
        {
            get { return _LocationId; }
            set { _LocationId = value; }
        }

        public string LocationName
        {
            get { return _LocationName; }
            set { _LocationName = value; }
        }

        public int FewButton
        {
            get
            {
                // A stored 0 is rewritten to 1 on read, so the getter never returns 0; for
                // example, a new object reads FewButton as 1, and the field then holds 1. Negative
                // values pass through unchanged.
                if (_FewButton == 0)
                {
                    _FewButton = 1;
                }
                return _FewButton;
            }
            set { _FewButton = value; }
        }

        public RestInvoiceLocationDTO()
        {
        }
    }
}
