/*
 * Holds one row that carries both a SefareshChap id and an EdariSection id, together with the
 * SefareshChap fields, an ErjaDescription and the time and user stored with it. Each public
 * property forwards to its private backing field with no validation or conversion, so whatever is
 * assigned is returned unchanged. Dates and times are kept apart: each DateTime field sits beside
 * a separate string for its time, and nothing here keeps the two consistent.
 */
namespace Welvevik.MODEL.DTO
{
    public class EdariSectionErjaaatOfSefareshChapDTO
    {
        /// <summary>
        /// Own id of the row, separate from SefareshChapId and EdariSectionId below; all three read
        /// 0 until set.
        /// </summary>
        private int _EdariSectionErjaaatOfSefareshChapId;
        private int _SefareshChapId;
        private int _EdariSectionId;
        private string _EdariSectionName;
        private string _EdariSubSectionName;
        private string _ErjaDescription;
        private int _ShomarehKol;
        private string _FullName;
        private string _SefareshType;
        private int _SefareshNumber;
        /// <summary>
        /// DateTime fields read DateTime.MinValue when never assigned, which cannot be told apart
        /// from a stored minimum date.
        /// </summary>
        private System.DateTime _SefareshDate;
        private string _SefareshTime;
        private System.DateTime _TahvilDate;
        private string _TahvilTime;
        private string _Comment;
        private string _Description;
        private string _SanadCommentLine;
        /// <summary>
        /// ErjaDay is a string beside the ErjaDate DateTime; neither is derived from the other, so
        /// a caller must fill both.
        /// </summary>
        private string _ErjaDay;
        private System.DateTime _ErjaDate;
        private string _ErjaTime;
        private string _UserName;

        public int EdariSectionErjaaatOfSefareshChapId { get => _EdariSectionErjaaatOfSefareshChapId; set => _EdariSectionErjaaatOfSefareshChapId = value; }
        public int SefareshChapId { get => _SefareshChapId; set => _SefareshChapId = value; }
        public int EdariSectionId { get => _EdariSectionId; set => _EdariSectionId = value; }
        public string EdariSectionName { get => _EdariSectionName; set => _EdariSectionName = value; }
        public string EdariSubSectionName { get => _EdariSubSectionName; set => _EdariSubSectionName = value; }
        public string ErjaDescription { get => _ErjaDescription; set => _ErjaDescription = value; }
        public int ShomarehKol { get => _ShomarehKol; set => _ShomarehKol = value; }
        public string FullName { get => _FullName; set => _FullName = value; }
        public string SefareshType { get => _SefareshType; set => _SefareshType = value; }
        public int SefareshNumber { get => _SefareshNumber; set => _SefareshNumber = value; }
        public System.DateTime SefareshDate { get => _SefareshDate; set => _SefareshDate = value; }
        public string SefareshTime { get => _SefareshTime; set => _SefareshTime = value; }
        public System.DateTime TahvilDate { get => _TahvilDate; set => _TahvilDate = value; }
        public string TahvilTime { get => _TahvilTime; set => _TahvilTime = value; }
        public string Comment { get => _Comment; set => _Comment = value; }
        public string Description { get => _Description; set => _Description = value; }
        public string SanadCommentLine { get => _SanadCommentLine; set => _SanadCommentLine = value; }
        public string ErjaDay { get => _ErjaDay; set => _ErjaDay = value; }
        public System.DateTime ErjaDate { get => _ErjaDate; set => _ErjaDate = value; }
        public string ErjaTime { get => _ErjaTime; set => _ErjaTime = value; }
        public string UserName { get => _UserName; set => _UserName = value; }
    }
}
