/*
 * Holds one report column entry for a user: a key, a value and a selected flag.
 */
namespace Welvevik.CentralSync.Models
{
    public class GridColumnsModel
    {
        public string ReportName { get; set; }
        public int UserId { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public bool Selected { get; set; }
    }
}
