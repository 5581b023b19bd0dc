/*
 * Holds twelve int counts: ten whose names end in a number, plus EndPos and FirstPos. Each is a
 * plain field-backed property that defaults to 0, with no bound check.
 */
namespace Welvevik.MODEL.DTO
{
    public class UserSaveTaeedDownDTO
    {
        /// <summary>
        /// Each count is stored on its own, and the class computes nothing from them. Reading
        /// Few1000000 after setting it to 3 returns 3 whatever the other fields hold.
        /// </summary>
        private int _Few1000000;
        public int Few1000000
        {
            get { return _Few1000000; }
            set { _Few1000000 = value; }
        }
        private int _Few500000;
        public int Few500000
        {
            get { return _Few500000; }
            set { _Few500000 = value; }
        }
        private int _Few100000;
        public int Few100000
        {
            get { return _Few100000; }
            set { _Few100000 = value; }
        }
        private int _Few50000;
        public int Few50000
        {
            get { return _Few50000; }
            set { _Few50000 = value; }
        }
        private int _Few20000;
        public int Few20000
        {
            get { return _Few20000; }
            set { _Few20000 = value; }
        }
        private int _Few10000;
        public int Few10000
        {
            get { return _Few10000; }
            set { _Few10000 = value; }
        }
        private int _Few5000;
        public int Few5000
        {
            get { return _Few5000; }
            set { _Few5000 = value; }
        }
        private int _Few2000;
        public int Few2000
        {
            get { return _Few2000; }
            set { _Few2000 = value; }
        }
        private int _Few1000;
        public int Few1000
        {
            get { return _Few1000; }
            set { _Few1000 = value; }
        }
        private int _Few500;
        public int Few500
        {
            get { return _Few500; }
            set { _Few500 = value; }
        }
        /// <summary>
        /// EndPos and FirstPos are ints like the counts above, and the class does not require
        /// EndPos to be at least FirstPos.
        /// </summary>
        private int _EndPos;
        public int EndPos
        {
            get { return _EndPos; }
            set { _EndPos = value; }
        }
        private int _FirstPos;
        public int FirstPos
        {
            get { return _FirstPos; }
            set { _FirstPos = value; }
        }
    }
}
