/*
 * Holds one auto-code setting row with a name, an int Priority and Length, and an IsSelect flag.
 * Every member stores its value as given, with no range checks on Priority or Length.
 */
namespace Welvevik.MODEL.DATA
{
    public class ProductAutoCodeSettingDATA
    {
        private int _ProductAutoCodeSettingId;
        private string _Name;
        private int _Priority;
        private int _Length;
        private bool _IsSelect;

        public int ProductAutoCodeSettingId { get => _ProductAutoCodeSettingId; set => _ProductAutoCodeSettingId = value; }
        public string Name { get => _Name; set => _Name = value; }
        public int Priority { get => _Priority; set => _Priority = value; }
        public int Length { get => _Length; set => _Length = value; }
        public bool IsSelect { get => _IsSelect; set => _IsSelect = value; }
    }
}
