/*
 * Holds decimal amounts for one person and one period, with the year and month given as strings.
 * It uses the same long Per_ID key type as Bim_SpecDTO.
 */
namespace Welvevik.MODEL.DTO.SalaryDTO
{
    public class Bim_WageDTO
    {
        private long _Per_ID;
        public long Per_ID
        {
            get { return _Per_ID; }
            set { _Per_ID = value; }
        }
        /// <summary>
        /// Year and month are strings, so no range or zero padding is enforced; "5" and "05" are
        /// different values when compared.
        /// </summary>
        private string _Per_YY;
        public string Per_YY
        {
            get { return _Per_YY; }
            set { _Per_YY = value; }
        }
        private string _Per_MM;
        public string Per_MM
        {
            get { return _Per_MM; }
            set { _Per_MM = value; }
        }
        /// <summary>
        /// Uses decimal, so base-10 amounts are held exactly and sums of many values pick up no
        /// binary rounding error.
        /// </summary>
        private decimal _Per_Wage;
        public decimal Per_Wage
        {
            get { return _Per_Wage; }
            set { _Per_Wage = value; }
        }
        private decimal _Per_RMaz;
        public decimal Per_RMaz
        {
            get { return _Per_RMaz; }
            set { _Per_RMaz = value; }
        }
    }
}
