/*
 * Holds one row of numbers: an int level and five decimal amounts. It has no labels and no logic,
 * so every value is only stored.
 */
namespace Welvevik.MODEL.DapperDATA
{
    /// <summary>
    /// Unset members read 0, because every property is a value type.
    /// </summary>
    public class MaliatOfHoghoghTableDATA
    {
        public int LevelNo { set; get; }
        public decimal HoghoghFromValue { set; get; }
        public decimal HoghoghToValue { set; get; }
        public decimal NerkhOfMaliat { set; get; }
        public decimal MashmoolOfMaliat { set; get; }
        public decimal MaliatGhabelePardakht { set; get; }
    }
}
