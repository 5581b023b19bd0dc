/*
 * Links one formula id to one heading, given by id, code and name, with a decimal value. A
 * RowIndex is stored alongside and is separate from every id.
 */
namespace Welvevik.MODEL.DTO
{
    public class TolidFormula_HazinehSarfaslDTO
    {
        /// <summary>
        /// RowIndex is stored rather than derived from the ids. The class neither assigns it nor
        /// keeps it unique, so any renumbering of rows is left to the code that fills it.
        /// </summary>
        private int _RowIndex;
        public int RowIndex
        {
            get { return _RowIndex; }
            set { _RowIndex = value; }
        }
        private int _TolidFormula_HazinehSarfaslId;
        public int TolidFormula_HazinehSarfaslId
        {
            get { return _TolidFormula_HazinehSarfaslId; }
            set { _TolidFormula_HazinehSarfaslId = value; }
        }
        /// <summary>
        /// The two ids name the pair this row joins. The code and name stored beside them are not
        /// looked up from HazinehSarfaslId, so they can fall out of step with it.
        /// </summary>
        private int _TolidFormulaId;
        public int TolidFormulaId
        {
            get { return _TolidFormulaId; }
            set { _TolidFormulaId = value; }
        }
        private int _HazinehSarfaslId;
        public int HazinehSarfaslId
        {
            get { return _HazinehSarfaslId; }
            set { _HazinehSarfaslId = value; }
        }
        private string _HazinehSarfaslCode;
        public string HazinehSarfaslCode
        {
            get { return _HazinehSarfaslCode; }
            set { _HazinehSarfaslCode = value; }
        }
        private string _HazinehSarfaslName;
        public string HazinehSarfaslName
        {
            get { return _HazinehSarfaslName; }
            set { _HazinehSarfaslName = value; }
        }
        /// <summary>
        /// A decimal with no bound, so negative and zero values are accepted.
        /// </summary>
        private decimal _HazinehValue;
        public decimal HazinehValue
        {
            get { return _HazinehValue; }
            set { _HazinehValue = value; }
        }
    }
}
