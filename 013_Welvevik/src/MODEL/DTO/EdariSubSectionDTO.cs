/*
 * Carries an EdariSubSection's id, name, description and the UserName stored with it, through
 * properties that pass values straight to and from private fields without any validation, so unset
 * strings read as null.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class EdariSubSectionDTO
    {
        private int _EdariSubSectionId;
        private string _EdariSubSectionName;
        private string _SubSectionDescription;
        private string _UserName;

        public int EdariSubSectionId { get => _EdariSubSectionId; set => _EdariSubSectionId = value; }
        public string EdariSubSectionName { get => _EdariSubSectionName; set => _EdariSubSectionName = value; }
        public string SubSectionDescription { get => _SubSectionDescription; set => _SubSectionDescription = value; }
        public string UserName { get => _UserName; set => _UserName = value; }
    }
}
