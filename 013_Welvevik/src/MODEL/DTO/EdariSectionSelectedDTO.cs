/*
 * Represents one EdariSection and EdariSubSection pair with names, an ErjaDescription and an
 * IsSelect flag, so a list of these can carry which pairs were picked. Properties simply wrap
 * private fields.
 */
namespace Welvevik.MODEL.DTO
{
    public class EdariSectionSelectedDTO
    {
        private int _EdariSectionErjaaatOfSefareshChapId;
        private int _EdariSectionId;
        private int _EdariSubSectionId;
        private string _EdariSectionName;
        private string _EdariSubSectionName;
        private string _ErjaDescription;
        /// <summary>
        /// Defaults to false, so a new row starts unselected until a caller sets it.
        /// </summary>
        private bool _IsSelect;

        public int EdariSectionErjaaatOfSefareshChapId { get => _EdariSectionErjaaatOfSefareshChapId; set => _EdariSectionErjaaatOfSefareshChapId = value; }
        public int EdariSectionId { get => _EdariSectionId; set => _EdariSectionId = value; }
        public int EdariSubSectionId { get => _EdariSubSectionId; set => _EdariSubSectionId = value; }
        public string EdariSectionName { get => _EdariSectionName; set => _EdariSectionName = value; }
        public string EdariSubSectionName { get => _EdariSubSectionName; set => _EdariSubSectionName = value; }
        public string ErjaDescription { get => _ErjaDescription; set => _ErjaDescription = value; }
        public bool IsSelect { get => _IsSelect; set => _IsSelect = value; }
    }
}
