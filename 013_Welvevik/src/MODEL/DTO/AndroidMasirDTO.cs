/*
 * Holds one Masir record as get/set properties over private fields: an int id, a code, an alias, a
 * name, a description and an ActiveState, with no check on any value.
 */
namespace Welvevik.MODEL.DTO
{
    public class AndroidMasirDTO
    {
        /// <summary>
        /// MasirId is an int and MasirCode is a string; they are independent, so setting one leaves
        /// the other unchanged.
        /// </summary>
        private int _MasirId;

        public int MasirId
        {

            get
            {
                return _MasirId;
            }
            set
            {
                _MasirId = value;
            }
        }
        private string _MasirCode;

        public string MasirCode
        {

            get
            {
                return _MasirCode;
            }
            set
            {
                _MasirCode = value;
            }
        }
        private string _MasirAliasName;

        public string MasirAliasName
        {

            get
            {
                return _MasirAliasName;
            }
            set
            {
                _MasirAliasName = value;
            }
        }
        private string _MasirName;

        public string MasirName
        {

            get
            {
                return _MasirName;
            }
            set
            {
                _MasirName = value;
            }
        }
        private string _Description;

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
        /// <summary>
        /// ActiveState is a string rather than a bool, so any active test depends on the exact text
        /// stored. Null is its unset value, and this class does not treat null as either state.
        /// </summary>
        private string _ActiveState;

        public string ActiveState
        {

            get
            {
                return _ActiveState;
            }
            set
            {
                _ActiveState = value;
            }
        }
    }
}
