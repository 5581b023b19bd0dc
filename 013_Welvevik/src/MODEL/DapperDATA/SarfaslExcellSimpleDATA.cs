/*
 * Holds a SarfaslId with its SarfaslCode and Col, Moien and Tafzili codes as strings, so a code
 * like "0012" keeps its leading zeros.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class SarfaslExcellSimpleDATA
    {
        public int SarfaslId { get; set; }

        public string SarfaslCode { get; set; }

        public string Col_Code { get; set; }

        public string Moien_Code { get; set; }

        public string Tafzili_Code { get; set; }
    }
}
