/*
 * Carries one EdariSection row between layers as four plain properties, each reading and writing
 * its own private field with no checks, so an unset id stays 0 and unset strings stay null.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class EdariSectionDTO
    {
        private int _EdariSectionId;
        private string _EdariSectionName;
        private string _Description;
        private string _UserName;

        public int EdariSectionId { get => _EdariSectionId; set => _EdariSectionId = value; }
        public string EdariSectionName { get => _EdariSectionName; set => _EdariSectionName = value; }
        public string Description { get => _Description; set => _Description = value; }
        public string UserName { get => _UserName; set => _UserName = value; }
    }
}
