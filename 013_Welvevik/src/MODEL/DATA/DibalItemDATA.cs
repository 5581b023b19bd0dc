/*
 * A flat item record: numeric ID and PluDesc, Code and Desc strings, Section, Units, a decimal
 * Price, a NewArrival flag and an ItemCode string.
 */
namespace Welvevik.MODEL.DATA
{
    public class DibalItemDATA
    {
        public int ID { get; set; }

        public int PluDesc { get; set; }

        public string  Code { get; set; }

        public string  Desc { get; set; }

        public int Section { get; set; }

        public int Units { get; set; }

        public decimal  Price { get; set; }

        public bool NewArrival { get; set; }

        public string ItemCode { get; set; }

    }

}
