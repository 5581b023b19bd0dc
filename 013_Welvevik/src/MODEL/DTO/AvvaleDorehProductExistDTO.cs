/*
 * Holds an Anbar id, its name and a Mandeh value as get/set properties over private fields, with
 * no checks.
 */
namespace Welvevik.MODEL.DTO
{
    public class AvvaleDorehProductExistDTO
    {
        private int _AnbarId;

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
        private string _AnbarName;

        public string AnbarName
        {

            get
            {
                return _AnbarName;
            }
            set
            {
                _AnbarName = value;
            }
        }
        /// <summary>
        /// Mandeh is a decimal that defaults to 0 and accepts negative values; nothing in this
        /// class rejects a value such as -4.
        /// </summary>
        private decimal _Mandeh;

        public decimal Mandeh
        {

            get
            {
                return _Mandeh;
            }
            set
            {
                _Mandeh = value;
            }
        }
    }
}
