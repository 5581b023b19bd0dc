/*
 * Holds one detail line tied to a Sanad: its date, id and number, two comment strings, three
 * decimal amounts and a Tashkhis string. The properties are plain wrappers over private fields,
 * with no validation and no computed members.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class MororeHesabhaRizDTO
    {

        /// <summary>
        /// DateTime is a value type, so an unset SanadDate is not null but DateTime.MinValue.
        /// </summary>
        private DateTime _SanadDate;
        public DateTime SanadDate
        {
            get { return _SanadDate; }
            set { _SanadDate = value; }
        }

        private int _SanadId;
        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        /// <summary>
        /// SanadNumber is a string while SanadId is an int, so the number may hold non-digit text,
        /// and this class does not link the two.
        /// </summary>
        private string _SanadNumber;
        public string SanadNumber
        {
            get { return _SanadNumber; }
            set { _SanadNumber = value; }
        }

        private string _Comment;
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        private string _CommentLine;
        public string CommentLine
        {
            get { return _CommentLine; }
            set { _CommentLine = value; }
        }

        private decimal _Bed;
        public decimal Bed
        {
            get { return _Bed; }
            set { _Bed = value; }
        }

        private decimal _Bes;
        public decimal Bes
        {
            get { return _Bes; }
            set { _Bes = value; }
        }

        /// <summary>
        /// Mandeh is stored as given, not derived here from Bed and Bes.
        /// </summary>
        private decimal _Mandeh;
        public decimal Mandeh
        {
            get { return _Mandeh; }
            set { _Mandeh = value; }
        }

        private string _Tashkhis;
        public string Tashkhis
        {
            get { return _Tashkhis; }
            set { _Tashkhis = value; }
        }

    }
}
