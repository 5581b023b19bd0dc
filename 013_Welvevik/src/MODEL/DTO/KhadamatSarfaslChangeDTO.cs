/*
 * Pairs a SanadId with a SarfaslCode string in two auto-properties.
 */
namespace Welvevik.MODEL.DTO
{
    public class KhadamatSarfaslChangeDTO
    {
        public int SanadId { get; set; }

        public string SarfaslCode { get; set; }
    }
}
