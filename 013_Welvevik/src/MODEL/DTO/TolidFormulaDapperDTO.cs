/*
 * Holds one formula row: an id, a type, product and unit names, a user and a comment. Each is a
 * field-backed property with a Display attribute giving its Persian caption. The setters are
 * public, so a mapper that matches by name can fill them; the attributes affect only captions.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class TolidFormulaDapperDTO
    {
        private int _TolidFormulaId;
        /// <summary>
        /// The attribute sits on the property rather than on _TolidFormulaId, because
        /// DataAnnotations metadata is read from properties.
        /// </summary>
        [Display(Name = "شماره ثابت فرمول")]
        public int TolidFormulaId
        {
            get { return _TolidFormulaId; }
            set { _TolidFormulaId = value; }
        }
        /// <summary>
        /// A string, so any text is accepted as a formula type.
        /// </summary>
        private string _FormulType;
        [Display(Name = "نوع فرمول")]
        public string FormulType
        {
            get { return _FormulType; }
            set { _FormulType = value; }
        }
        private string _ProductName;
        [Display(Name = "نام محصول")]
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        private string _UOMName;
        [Display(Name = "واحد")]
        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }
        private string _UserName;
        [Display(Name = "کاربر")]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        private string _Comment;
        [Display(Name = "شرح")]
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
    }
}
