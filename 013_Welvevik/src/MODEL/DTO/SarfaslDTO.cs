/*
 * Holds one Sarfasl row together with the names of related groups and an expense center, plus a
 * stored balance and a Tashkhis string. Ids and their names sit side by side as independent
 * properties, so setting an id never fills or checks the matching name. All accessors are plain
 * reads and writes of private fields.
 */
namespace Welvevik.MODEL.DTO
{
    public class SarfaslDTO
    {
        private int _SarfaslId;

        public int SarfaslId
        {
            get
            {
                return _SarfaslId;
            }

            set
            {
                _SarfaslId = value;
            }
        }

        /// <summary>
        /// Eccense_GroupId, GroupsId and ExpenseCenterId default to 0, so an unset id cannot be
        /// told apart from a real id of 0.
        /// </summary>
        private int _Eccense_GroupId;
        public int Eccense_GroupId
        {
            get
            {
                return _Eccense_GroupId;
            }

            set
            {
                _Eccense_GroupId = value;
            }
        }

        private int _GroupsId;
        public int GroupsId
        {
            get
            {
                return _GroupsId;
            }

            set
            {
                _GroupsId = value;
            }
        }

        private int _ExpenseCenterId;
        public int ExpenseCenterId
        {
            get
            {
                return _ExpenseCenterId;
            }

            set
            {
                _ExpenseCenterId = value;
            }
        }

        private string _ExpenseCenterName;
        public string ExpenseCenterName
        {
            get
            {
                return _ExpenseCenterName;
            }

            set
            {
                _ExpenseCenterName = value;
            }
        }

        /// <summary>
        /// SarfaslCode is text, so codes keep any leading zeros and compare as strings: "10" sorts
        /// before "9" under ordinal comparison.
        /// </summary>
        private string _SarfaslCode;
        public string SarfaslCode
        {
            get
            {
                return _SarfaslCode;
            }

            set
            {
                _SarfaslCode = value;
            }
        }

        private string _SarfaslName;
        public string SarfaslName
        {
            get
            {
                return _SarfaslName;
            }

            set
            {
                _SarfaslName = value;
            }
        }

        private string _Eccense_GroupName;
        public string Eccense_GroupName
        {
            get
            {
                return _Eccense_GroupName;
            }

            set
            {
                _Eccense_GroupName = value;
            }
        }

        private string _GroupsName;
        public string GroupsName
        {
            get
            {
                return _GroupsName;
            }

            set
            {
                _GroupsName = value;
            }
        }

        /// <summary>
        /// Sum_Mandeh is a stored decimal, not computed from any other member; it holds exactly
        /// what was assigned, 0 by default.
        /// </summary>
        private decimal _Sum_Mandeh;
        public decimal Sum_Mandeh
        {
            get
            {
                return _Sum_Mandeh;
            }

            set
            {
                _Sum_Mandeh = value;
            }
        }

        /// <summary>
        /// Tashkhis is free text; nothing ties it to the sign of Sum_Mandeh or limits its values.
        /// </summary>
        private string _Tashkhis;
        public string Tashkhis
        {
            get
            {
                return _Tashkhis;
            }

            set
            {
                _Tashkhis = value;
            }
        }

    }
}
