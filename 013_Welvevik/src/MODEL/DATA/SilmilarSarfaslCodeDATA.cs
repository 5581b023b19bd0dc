/*
 * Pairs a source and a destination code at three levels (Col, Moien or Moein, and Tafzili) with an
 * int id; all the codes are plain string properties.
 */
namespace Welvevik.MODEL.DATA
{
    public class SilmilarSarfaslCodeDATA
    {
        /// <summary>
        /// The class is spelled SilmilarSarfaslCodeDATA, the id SimilarSarfaslCodeId, and the
        /// middle levels SourceMoien_Code and DestMoein_Code, so each name has to be used exactly
        /// as it stands.
        /// </summary>
        private int _SimilarSarfaslCodeId;
        public int SimilarSarfaslCodeId
        {
            get { return _SimilarSarfaslCodeId; }
            set { _SimilarSarfaslCodeId = value; }
        }
        /// <summary>
        /// No setter checks that a source level is filled when the matching destination level is,
        /// so any of these fields may be null.
        /// </summary>
        private string _SourceCol_Code;
        public string SourceCol_Code
        {
            get { return _SourceCol_Code; }
            set { _SourceCol_Code = value; }
        }
        private string _SourceMoien_Code;
        public string SourceMoien_Code
        {
            get { return _SourceMoien_Code; }
            set { _SourceMoien_Code = value; }
        }
        private string _SourceTafzili_Code;
        public string SourceTafzili_Code
        {
            get { return _SourceTafzili_Code; }
            set { _SourceTafzili_Code = value; }
        }
        private string _DestCol_Code;
        public string DestCol_Code
        {
            get { return _DestCol_Code; }
            set { _DestCol_Code = value; }
        }
        private string _DestMoein_Code;
        public string DestMoein_Code
        {
            get { return _DestMoein_Code; }
            set { _DestMoein_Code = value; }
        }
        private string _DestTafzili_Code;
        public string DestTafzili_Code
        {
            get { return _DestTafzili_Code; }
            set { _DestTafzili_Code = value; }
        }

    }
}
